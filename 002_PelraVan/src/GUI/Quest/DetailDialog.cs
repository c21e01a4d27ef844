using UnityEngine;

namespace PelraVan.GUI.Quest
{
	/// <summary>The detail dialog of a quest's difficulty: its name, stamina and exp, and the button that starts it.</summary>
	[BundleName("gui/quest")]
	public class DetailDialog : MonoBehaviour
	{
		[SerializeField]
		protected UILabel questNameLabel;
		[SerializeField]
		protected UILabel staminaLabel;
		[SerializeField]
		protected UILabel expLabel;
		[SerializeField]
		protected UIButton okButton;
		[SerializeField]
		protected UIButton closeButton;

		public UIButton OkButton { get { return okButton; } }
		public UIButton CloseButton { get { return closeButton; } }

		public void Setup(UserQuestData quest)
		{
			questNameLabel.text = quest.QuestName;
			staminaLabel.text = quest.Stamina.ToString();
			expLabel.text = quest.Exp.ToString();
		}
	}
}
