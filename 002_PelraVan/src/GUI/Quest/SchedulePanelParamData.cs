using System;

namespace PelraVan.GUI.Quest
{
	/// <summary>What a reservation panel shows: a special quest still to come, and whether the player reserved it.</summary>
	public class SchedulePanelParamData
	{
		public int PlateId;
		public bool IsReservation;
		public UserQuestBaseData QuestBaseData;
		public Action<SchedulePanel> OnTap;
	}
}
