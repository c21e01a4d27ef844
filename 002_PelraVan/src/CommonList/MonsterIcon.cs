using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// The icon of a user's monster.
	/// </summary>
	public class MonsterIcon : IconBase
	{
		[SerializeField]
		protected UILabel bottomLabel;
		[SerializeField]
		protected GameObject newMark;
		[SerializeField]
		protected GameObject pedigreeMark;
		[SerializeField]
		protected GameObject regularMark;
		[SerializeField]
		protected GameObject lockMark;
		[SerializeField]
		protected GameObject upperRightMark;
		[SerializeField]
		protected UIButton button;
		[SerializeField]
		protected MonoBehaviour dragScrollView;
		[SerializeField]
		protected LongTapEventTrigger longTap;

		public readonly IconSoundController SoundController = new IconSoundController();

		private MonsertIconBottomType bottomType;

		public UserMonsterData UserMonsterData { get; private set; }
		public UIButton Button { get { return button; } }
		public LongTapEventTrigger LongTap { get { return longTap; } }
		/// <summary>Where the monster is in use (team, helper, expedition), as far as its list marks it.</summary>
		public IconStateTypeBit StateTypeBit { get; set; }

		public void SetData(UserMonsterData data, int size, MonsertIconBottomType bottomType)
		{
			UserMonsterData = data;
			this.bottomType = bottomType;
			IconRefresh();
		}

		public void SetNewMarkActive(bool active)
		{
			newMark.SetActive(active);
		}

		public void SetPedigreeMarkActive(bool active)
		{
			pedigreeMark.SetActive(active);
		}

		public void SetRegularMarkActive(bool active)
		{
			regularMark.SetActive(active);
		}

		public void SetLockMarkActive(bool active)
		{
			lockMark.SetActive(active);
		}

		/// <summary>Whether the icon's own button takes taps (off where a parent handles them).</summary>
		public void SetEnabledButtonCollider(bool enabled)
		{
			button.isEnabled = enabled;
		}

		/// <summary>Whether dragging the icon scrolls the list it sits in.</summary>
		public void SetDragScrollViewActive(bool active)
		{
			dragScrollView.enabled = active;
		}

		/// <summary>Shows the upper-right mark whatever the icon's state.</summary>
		public void ForceUpperRightMark(bool force)
		{
			upperRightMark.SetActive(force);
		}

		/// <summary>Shows the monster's data again, as its bottom type asks (the level, or nothing).</summary>
		public void IconRefresh()
		{
			bottomLabel.text = UserMonsterData != null && bottomType == MonsertIconBottomType.Level ? UserMonsterData.Level.ToString() : string.Empty;
		}
	}
}
