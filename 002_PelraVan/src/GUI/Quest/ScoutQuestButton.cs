/*
 * Shows one quest's name, new mark and effect mark, and holds the grid and list where ScoutGUI
 * adds its difficulty buttons and later destroys them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>A quest of a quest list; a tap opens its difficulties, listed under it.</summary>
	public class ScoutQuestButton : MonoBehaviour
	{
		[SerializeField]
		protected UIButton button;
		[SerializeField]
		protected UILabel nameLabel;
		[SerializeField]
		protected GameObject newMark;
		[SerializeField]
		protected GameObject effectMark;
		[SerializeField]
		protected UIGrid difficultyGrid;

		public UserQuestBaseData QuestBaseData { get; private set; }
		public UIButton Button { get { return button; } }
		public UIGrid DifficultyGrid { get { return difficultyGrid; } }
		public List<DifficultyButton> DifficultyButtons = new List<DifficultyButton>();

		public void Setup(UserQuestBaseData baseData, UserQuestEffectData effectData)
		{
			QuestBaseData = baseData;
			// The name comes from the first entry of baseData.Quest. When that array is null or
			// empty, the base id is shown instead, e.g. 1203 becomes "1203".
			nameLabel.text = baseData.Quest != null && baseData.Quest.Length > 0 ? baseData.Quest[0].QuestName : baseData.QuestBaseId.ToString();
			newMark.SetActive(baseData.IsNew);
			effectMark.SetActive(effectData != null);
		}
	}
}
