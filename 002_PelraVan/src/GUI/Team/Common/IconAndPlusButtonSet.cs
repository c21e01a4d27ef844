/*
 * Shows either the monster icon or the plus button, depending on whether MonsterData holds a
 * monster. It forwards the icon's tap and long tap and the plus button's tap to the public
 * actions, each passing the icon.
 */
using System;
using UnityEngine;
using PelraVan.CommonList;

namespace PelraVan.GUI.Team.Common
{
	/// <summary>
	/// A member slot: the monster's icon (tap, long press) or, while the slot is empty, a plus button.
	/// </summary>
	public class IconAndPlusButtonSet : MonoBehaviour
	{
		[SerializeField]
		protected MonsterIcon monsterIcon;
		[SerializeField]
		protected UIButton iconButton;
		[SerializeField]
		protected LongTapEventTrigger iconLongTap;
		[SerializeField]
		protected UIButton plusButton;

		public Action<IconBase> OnMonsterIconClick;
		public Action<IconBase> OnMonsterIconLongPress;
		public Action<IconBase> OnPlusButtonClick;

		public MonsterIcon MonsterIcon { get { return monsterIcon; } }

		public UserMonsterData MonsterData {
			get { return monsterIcon.UserMonsterData; }
			set {
				// A null value is still handed to the icon; the slot then shows only the plus
				// button.
				monsterIcon.SetData(value, 1, MonsertIconBottomType.None);
				monsterIcon.gameObject.SetActive(value != null);
				plusButton.gameObject.SetActive(value == null);
			}
		}

		private void Awake()
		{
			// The actions are read at event time, so they can be assigned after Awake.
			EventDelegate.Set(iconButton.onClick, () => OnMonsterIconClick(monsterIcon));
			iconLongTap.OnLongTap = (GameObject go) => OnMonsterIconLongPress(monsterIcon);
			EventDelegate.Set(plusButton.onClick, () => OnPlusButtonClick(monsterIcon));
		}
	}
}
