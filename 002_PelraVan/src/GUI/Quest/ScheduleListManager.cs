using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>
	/// The special quests' lists: those open now (server time, start inclusive, end exclusive) get
	/// buttons, those still to come get reservation panels; reservations are kept for the session.
	/// </summary>
	public class ScheduleListManager : MonoBehaviour
	{
		private static readonly HashSet<int> reserved = new HashSet<int>();

		public IEnumerator LoadQuestList(MultiMode mode, Action<int, UserQuestBaseData[]> callback)
		{
			if (mode == MultiMode.Host) {
				yield return WebAPI.MultiGetQuestList(this, QuestType.Special, callback);
			} else {
				yield return WebAPI.QuestGetList(this, QuestType.Special, callback);
			}
		}

		public List<UserQuestBaseData> BaseSpecialQuestListCreate(UserQuestBaseData[] list)
		{
			DateTime now = UsrData.ServerTimeNow;
			return new List<UserQuestBaseData>(Array.FindAll(list, q => q.StartDate <= now && now < q.EndDate));
		}

		public List<UserQuestBaseData> BaseScheduleListCreate(UserQuestBaseData[] list)
		{
			DateTime now = UsrData.ServerTimeNow;
			List<UserQuestBaseData> schedule = new List<UserQuestBaseData>(Array.FindAll(list, q => now < q.StartDate));
			schedule.Sort((a, b) => a.StartDate.CompareTo(b.StartDate));
			return schedule;
		}

		public List<SchedulePanelParamData> SchedulePanelParamDataListCreate(List<UserQuestBaseData> list, Action<SchedulePanel> onTap)
		{
			return list.ConvertAll(q => new SchedulePanelParamData {
				PlateId = q.QuestBaseId,
				IsReservation = reserved.Contains(q.QuestBaseId),
				QuestBaseData = q,
				OnTap = onTap,
			});
		}

		/// <summary>Sets the reservation of the panel's quest; gives the panels' data to show.</summary>
		public List<SchedulePanelParamData> SchedulePanelReservationChange(int panelId, bool isReservation, List<SchedulePanelParamData> list)
		{
			foreach (SchedulePanelParamData param in list) {
				if (param.PlateId == panelId) {
					param.IsReservation = isReservation;
					if (isReservation) reserved.Add(panelId); else reserved.Remove(panelId);
				}
			}
			return list;
		}
	}
}
