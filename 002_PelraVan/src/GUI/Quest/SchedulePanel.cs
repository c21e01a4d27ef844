using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>A reservation panel of the special schedule: the quest's start, and its reservation mark; a tap toggles it.</summary>
	public class SchedulePanel : MonoBehaviour
	{
		[SerializeField]
		protected UIButton button;
		[SerializeField]
		protected UILabel startLabel;
		[SerializeField]
		protected GameObject reservationMark;

		public int PanelId { get; private set; }
		public bool IsReservation { get; private set; }

		public void Setup(SchedulePanelParamData param)
		{
			PanelId = param.PlateId;
			startLabel.text = param.QuestBaseData.StartDate.ToString("MM/dd HH:mm");
			SetReservation(param.IsReservation);
			EventDelegate.Set(button.onClick, () => param.OnTap(this));
		}

		public void SetReservation(bool isReservation)
		{
			IsReservation = isReservation;
			reservationMark.SetActive(isReservation);
		}
	}
}
