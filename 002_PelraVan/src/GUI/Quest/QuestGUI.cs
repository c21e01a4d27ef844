/*
 * Keeps the quest menu in step with QuestSelectingData. Init copies the saved room key and its
 * toggle into the inputs and writes each edit back. It wires the recruit button to switch between
 * the solo and recruit roots, then hides the menu until In shows it.
 */
using System;
using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>
	/// The quest menu: the solo buttons (story, scout, special, ticket), the recruit tab with its
	/// recruit buttons, and the room-key entry. A button's new mark and handler are set by its ButtonDef.
	/// </summary>
	[BundleName("gui/quest")]
	public class QuestGUI : MenuGUIBase
	{
		/// <summary>
		/// Each value is also an index into buttons and newMarks, so both serialized arrays must
		/// list their entries in this order.
		/// </summary>
		public enum ButtonDef
		{
			Story,
			Scout,
			Special,
			Ticket,
			Recruit,
			Recruit_Scout,
			Recruit_Ticket,
			Recruit_Special,
			Enter,
		}

		[SerializeField]
		protected UIButton[] buttons;
		[SerializeField]
		protected GameObject[] newMarks;
		[SerializeField]
		protected GameObject soloRoot;
		[SerializeField]
		protected GameObject recruitRoot;
		[SerializeField]
		protected UIInput multiKeyInput;
		[SerializeField]
		protected UIToggle multiKeyToggle;

		public Action OnBack;
		public Action<bool> OnChangeRecruitMode;

		public bool RecruitMode { get; private set; }
		public string MultiKey { get { return multiKeyInput.value; } }
		/// <summary>
		/// The lambda reads OnBack only when it is invoked, so a handler assigned after this
		/// property is read still runs.
		/// </summary>
		public Action BackButtonEvent { get { return () => OnBack(); } }

		public void Init(bool isMulti)
		{
			multiKeyInput.value = QuestSelectingData.MultiKey;
			multiKeyToggle.Set(QuestSelectingData.IsMultiKey);
			EventDelegate.Set(multiKeyInput.onChange, () => QuestSelectingData.MultiKey = multiKeyInput.value);
			EventDelegate.Set(multiKeyToggle.onChange, () => QuestSelectingData.IsMultiKey = multiKeyToggle.value);
			// NGUI's EventDelegate.Set replaces the whole list, so a later SetEvent call for
			// ButtonDef.Recruit would drop this mode switch.
			SetEvent(ButtonDef.Recruit, () => {
				SetRecruitMode(!RecruitMode);
				if (OnChangeRecruitMode != null) {
					OnChangeRecruitMode(RecruitMode);
				}
			});
			// This runs after the handler is wired so the roots match isMulti before the menu
			// first shows, and it does not notify OnChangeRecruitMode.
			SetRecruitMode(isMulti);
			gameObject.SetActive(false);
		}

		public void SetEvent(ButtonDef def, Action action)
		{
			EventDelegate.Set(buttons[(int)def].onClick, () => action());
		}

		public void SetNew(ButtonDef def, bool isNew)
		{
			newMarks[(int)def].SetActive(isNew);
		}

		public void In()
		{
			gameObject.SetActive(true);
		}

		private void SetRecruitMode(bool isRecruit)
		{
			RecruitMode = isRecruit;
			soloRoot.SetActive(!isRecruit);
			recruitRoot.SetActive(isRecruit);
		}
	}
}
