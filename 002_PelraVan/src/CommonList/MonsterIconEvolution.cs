/*
 * Wraps one MonsterIcon in a selectable cell that also shows a charisma number and select /
 * not-select overlays. Init must run first: it creates the icon once under the content object and
 * caches it together with the label's starting color. Setup, SelectStatusUpdate and the tap
 * wrappers all rely on that cached icon. Setup sends the not-select flag through the same update
 * path as SetSelect, so the two flags are always resolved together. Tap callbacks are stored by
 * SetClickEvent and only reached through wrapper methods, which check them and play a sound before
 * passing the icon on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PelraVan.GUI;

namespace PelraVan.CommonList
{
	/*
	 * 進化/超進化/限界突破のアイコンを生成するクラス
	 */
	public class MonsterIconEvolution : MonoBehaviour
	{
		[SerializeField]
		private GameObject _monsterIconPrefab_1;

		/// <summary>
		/// Returns null until Init has created the icon, so every member that reads it needs Init
		/// to have run.
		/// </summary>
		public MonsterIcon MonsterIcon {
			get {
				return _monsterIcon;
			}
		}

		[SerializeField]
		private GameObject _monsterIconPrefab_2;
		[SerializeField]
		private GameObject _iconContent;

		[SerializeField]
		private UILabel _charismaLabel;

		[SerializeField]
		private GameObject _selectRoot;
		[SerializeField]
		private GameObject _notSelectContent;
		[SerializeField]
		private GameObject _selectContent;

		[SerializeField]
		private GameObject _colliderObject;
		[SerializeField]
		private UIEventTrigger _eventTrigger;

		[SerializeField]
		private LongTapEventTrigger _longEventTrigger;

		private MonsterIcon _monsterIcon;

		private Action<IconBase> _onClickIcon;
		private Action<IconBase> _onLongTap;

		/// <summary>
		/// Captured once in Init and put back by Setup whenever charisma is sufficient.
		/// </summary>
		private Color _charismaDefalutColor;

		private bool _notSelect;
		private bool _select;

		/// <summary>
		/// Starts true, so taps pass until ClickEventValidity sets it false. Only the click wrapper
		/// reads it; long taps ignore it.
		/// </summary>
		private bool _clickEventValidity = true;

		/*
		 * 初期化
		 */
		public void Init(int size = 1)
		{
			// The null check makes repeated Init calls do nothing, so size counts only on the
			// first call. A size of 1 picks the first prefab; any other value, such as 2 or 0,
			// picks the second.
			if (_monsterIcon == null) {
				var obj = size == 1 ? _monsterIconPrefab_1 : _monsterIconPrefab_2;
				var addObj = NGUITools.AddChild(_iconContent, obj);
				_monsterIcon = addObj.GetComponent<MonsterIcon>();
				// Falls back to a child because the MonsterIcon component may sit below the
				// prefab's root object.
				if (_monsterIcon == null) {
					_monsterIcon = addObj.GetComponentInChildren<MonsterIcon>();
				}
				// The icon's own button collider is switched off here.
				MonsterIcon.SetEnabledButtonCollider(false);

				_charismaDefalutColor = _charismaLabel.color;
			}
		}

		/*
		 * モンスターアイコン生成
		 */
		public void Setup(UserMonsterData userMonster, int charisma, bool haveMonster, bool notEnoughCharisma, bool selectMode = false, bool notSelect = false, bool hideIconConfig = true)
		{
			MonsterIcon.SetData(userMonster, 1, MonsertIconBottomType.None);

			// A shortfall turns the number red; otherwise the color cached in Init is restored,
			// undoing an earlier red.
			if(notEnoughCharisma) {
				_charismaLabel.color = Color.red;
			} else {
				_charismaLabel.color = _charismaDefalutColor;
			}

			// すべてのアイコンが小さくて判別がしにくいので、アイコンコンフィグ系の表示をなくす.
			if (hideIconConfig) {
				MonsterIcon.SetNewMarkActive(false);
				MonsterIcon.SetPedigreeMarkActive(false);
				MonsterIcon.SetRegularMarkActive(false);
				MonsterIcon.SetLockMarkActive(false);
				MonsterIcon.SetDragScrollViewActive(false);
			}

			_charismaLabel.text = charisma.ToString();

			this.MonsterIcon.gameObject.SetActive(true);

			// SetNotSelect runs SelectStatusUpdate, which also reapplies whatever _select
			// currently holds.
			SetNotSelect(notSelect);
			_selectRoot.gameObject.SetActive(selectMode);
		}

		public bool ClickEventValidity {
			set {
				_clickEventValidity = value;
			}
		}

		public void SetNotSelect(bool active) {
			_notSelect = active;

			SelectStatusUpdate();
		}

		public void SetSelect(bool select) {
			_select = select;

			SelectStatusUpdate();
		}

		/// <summary>
		/// Not-select overrides select. For example, with _select true and _notSelect true, the
		/// select overlay is hidden and ForceUpperRightMark receives true. Objects are only toggled
		/// when their active state actually differs.
		/// </summary>
		private void SelectStatusUpdate() {
			if (_notSelectContent.gameObject.activeSelf != _notSelect) {
				_notSelectContent.gameObject.SetActive(_notSelect);
			}

			var select = _select;
			if (_notSelect) {
				select = false;
			}

			MonsterIcon.ForceUpperRightMark(!select);

			if (_selectContent.gameObject.activeSelf != select) {
				_selectContent.gameObject.SetActive(select);
			}
		}

		/*
		 * アイコンタップ時の動作を設定
		 */
		public void SetClickEvent(Action<IconBase> onClickIcon, Action<IconBase> onLongTap)
		{
			_onClickIcon = onClickIcon;
			_onLongTap = onLongTap;

			// Both triggers may be unassigned. EventDelegate.Set replaces the onClick list, so
			// calling this method again does not stack handlers.
			if (_eventTrigger != null) {
				EventDelegate.Set (_eventTrigger.onClick, WrapOnClickIcon);
			}
			if (_longEventTrigger != null) {
				// A null long-tap callback detaches the wrapper entirely instead of leaving one
				// that returns at once.
				if (onLongTap != null) {
					_longEventTrigger.OnLongTap = WrapOnLongTap;
				} else {
					_longEventTrigger.OnLongTap = null;
				}
			}
		}

		/// <summary>
		/// Checks run in order: a missing callback or a disabled flag returns before the click
		/// sound, so a blocked tap stays silent.
		/// </summary>
		void WrapOnClickIcon() {
			if (_onClickIcon == null) {
				return;
			}
			if (!_clickEventValidity) {
				return;
			}

			MonsterIcon.SoundController.ClickSE();

			_onClickIcon(MonsterIcon);
		}

		void WrapOnLongTap(GameObject obj) {
			if (_onLongTap == null) {
				return;
			}

			MonsterIcon.SoundController.LongPressSE();

			_onLongTap(MonsterIcon);
		}

		/// <summary>
		/// Detaches both wrappers. The stored callbacks stay in their fields until SetClickEvent
		/// runs again.
		/// </summary>
		public void ClearClickEvent() {
			EventDelegate.Remove (_eventTrigger.onClick, WrapOnClickIcon);
			_longEventTrigger.OnLongTap = null;
		}

	}
}
