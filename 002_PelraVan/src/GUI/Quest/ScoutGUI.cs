using System;
using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>
	/// A quest list: a button per quest; a tap opens the quest and lists its difficulties under it,
	/// back closes the open quest before it leaves the list.
	/// </summary>
	[BundleName("gui/quest")]
	public class ScoutGUI : MenuGUIBase
	{
		[SerializeField]
		protected GameObject noList;
		[SerializeField]
		protected UILabel noListLabel;
		[SerializeField]
		protected UIGrid questGrid;
		[SerializeField]
		protected ScoutQuestButton questButtonPrefab;
		[SerializeField]
		protected DifficultyButton difficultyButtonPrefab;

		private ScoutQuestButton openQuest;

		public GameObject NoList { get { return noList; } }
		public UILabel NoListLabel { get { return noListLabel; } }

		public void AddQuestButton(UserQuestBaseData baseData, UserQuestEffectData effectData, Action<ScoutQuestButton> onOpen)
		{
			ScoutQuestButton button = NGUITools.AddChild(questGrid.gameObject, questButtonPrefab.gameObject).GetComponent<ScoutQuestButton>();
			button.Setup(baseData, effectData);
			EventDelegate.Set(button.Button.onClick, () => {
				CloseQuest();
				openQuest = button;
				onOpen(button);
			});
			questGrid.Reposition();
		}

		public void AddDifficultyButton(ScoutQuestButton parent, DifficultyButton.Data data, Action<DifficultyButton> onTap, Action<DifficultyButton> onDetail)
		{
			DifficultyButton button = NGUITools.AddChild(parent.DifficultyGrid.gameObject, difficultyButtonPrefab.gameObject).GetComponent<DifficultyButton>();
			button.Setup(data);
			EventDelegate.Set(button.Button.onClick, () => onTap(button));
			EventDelegate.Set(button.DetailButton.onClick, () => onDetail(button));
			parent.DifficultyButtons.Add(button);
			parent.DifficultyGrid.Reposition();
		}

		/// <summary>With a quest open, back closes it; otherwise back leaves the list.</summary>
		public void TryQuestListBack(Action back)
		{
			if (openQuest != null) {
				CloseQuest();
			} else {
				back();
			}
		}

		private void CloseQuest()
		{
			if (openQuest == null) {
				return;
			}
			foreach (DifficultyButton button in openQuest.DifficultyButtons) {
				Destroy(button.gameObject);
			}
			openQuest.DifficultyButtons.Clear();
			openQuest = null;
		}
	}
}
