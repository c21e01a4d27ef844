/*
 * Shows an item's icon. SetData takes the sprite name from the item's master resource entry by id,
 * shows the new mark and sets whether the button takes taps. The four setters switch single marks
 * on or off.
 */
using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// The icon of an item, with its marks.
	/// </summary>
	public class ItemIcon : IconBase
	{
		public enum IconType
		{
			None,
		}

		[SerializeField]
		private UISprite icon;
		[SerializeField]
		private UIButton button;
		[SerializeField]
		private GameObject minusMark;
		[SerializeField]
		private GameObject newMark;
		[SerializeField]
		private GameObject selectCount;
		[SerializeField]
		private GameObject trainingLimit;

		/// <summary>
		/// SetData leaves the minus, select count and training limit marks as they were, so set
		/// them after it if needed.
		/// </summary>
		public void SetData(int itemId, IconType type, bool isNew, bool isButtonEnabled)
		{
			icon.spriteName = MstData.ItemResourceCollection[itemId].IconName;
			newMark.SetActive(isNew);
			button.isEnabled = isButtonEnabled;
		}

		public void SetMinusMarkActive(bool active) { minusMark.SetActive(active); }
		public void SetNewMarkActive(bool active) { newMark.SetActive(active); }
		public void SetSelectCountActive(bool active) { selectCount.SetActive(active); }
		public void SetTrainingLimitActive(bool active) { trainingLimit.SetActive(active); }
	}
}
