using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>One difficulty of an opened quest: a tap plays it, its detail button opens the detail dialog.</summary>
	public class DifficultyButton : MonoBehaviour
	{
		public class Data
		{
			public UserQuestData QuestData;
		}

		[SerializeField]
		protected UIButton button;
		[SerializeField]
		protected UIButton detailButton;
		[SerializeField]
		protected UILabel difficultyLabel;
		[SerializeField]
		protected UILabel staminaLabel;

		public Data DifficultyData { get; private set; }
		public UIButton Button { get { return button; } }
		public UIButton DetailButton { get { return detailButton; } }

		public void Setup(Data data)
		{
			DifficultyData = data;
			difficultyLabel.text = data.QuestData.Difficulty.ToString();
			staminaLabel.text = data.QuestData.Stamina.ToString();
		}
	}
}
