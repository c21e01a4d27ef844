/*
 * Adds a schedule tab to the scout quest list. Init makes a change of the schedule tab show either
 * the schedule root or the quest grid, and starts on the quest tab. CreateScheduleList
 * instantiates one panel per call into the schedule grid and records it in SchedulePanelList.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>The special quests: the quest list (as the scout list) and, on its other tab, the schedule's reservation panels.</summary>
	[BundleName("gui/quest")]
	public class SpecialGUI : ScoutGUI
	{
		[SerializeField]
		protected UIToggle questTab;
		[SerializeField]
		protected UIToggle scheduleTab;
		[SerializeField]
		protected GameObject scheduleRoot;
		[SerializeField]
		protected UIGrid scheduleGrid;
		[SerializeField]
		protected SchedulePanel schedulePanelPrefab;

		/// <summary>
		/// Entries are added by CreateScheduleList in creation order, and nothing in this class
		/// removes them.
		/// </summary>
		public List<SchedulePanel> SchedulePanelList = new List<SchedulePanel>();

		public bool IsSchedule { get { return scheduleTab.value; } }

		public void Init()
		{
			// The handler is wired before the toggles are set, so the switch below can drive the
			// visible root.
			EventDelegate.Set(scheduleTab.onChange, () => {
				scheduleRoot.SetActive(scheduleTab.value);
				questGrid.gameObject.SetActive(!scheduleTab.value);
			});
			scheduleTab.Set(false);
			questTab.Set(true);
			scheduleRoot.SetActive(false);
		}

		public void CreateScheduleList(SchedulePanelParamData param)
		{
			SchedulePanel panel = NGUITools.AddChild(scheduleGrid.gameObject, schedulePanelPrefab.gameObject).GetComponent<SchedulePanel>();
			panel.Setup(param);
			SchedulePanelList.Add(panel);
			scheduleGrid.Reposition();
		}
	}
}
