/*
 * Drives the popup for choosing how many of one item to use in the minigame. Setup sets the
 * counter's range from the item's use limit, the amount already used this session and the amount
 * owned. It also looks up the favorite entry for the current group. Each counter change recomputes
 * the duration and success-rate labels. The back and exec buttons only raise OnBack and
 * OnExec(itemId, count); the item is not consumed here.
 */
using UnityEngine;
using PelraVan.CommonList;

namespace PelraVan.GuruguruScout.MiniGame
{
	/// <summary>
	///　アイテムボタンが押されたときのアイテム補正を使用する
	/// </summary>
	public class UseItem : MonoBehaviour
	{
		#region Unity Editor.

		[SerializeField]
		private UIButton _backButton = null;

		[SerializeField]
		private ItemIcon _itemIcon = null;

		[SerializeField]
		private ButtonCounter _buttonCounter = null;

		[SerializeField]
		private UIButton _execButton = null;

		[SerializeField]
		private UILabel _execButtonCountLabel = null;

		[SerializeField]
		private UILabel _addReminingTimeLabel = null;

		[SerializeField]
		private UILabel _addScoutSuccessProbLabel = null;

		[SerializeField]
		private UILabel _addScoutSuccessMaxProbLabel = null;

		#endregion Unity Editor.

		#region Public Event.

		/// <summary>
		/// Both events start with empty handlers, so invoking them needs no null check.
		/// </summary>
		public event UnityEngine.Events.UnityAction OnBack = () => { };

		public event UnityEngine.Events.UnityAction<int, int> OnExec = (int itemId, int count) => { };

		#endregion Public Event.

		#region Private field.

		int _itemId;

		MstGuruguruScoutFavorite _mstFavorite;

		#endregion Private field.

		#region Public methods.

		/// <summary>
		/// Setup the specified itemId.
		/// </summary>
		/// <param name="itemId">Item identifier.</param>
		public void Setup(int itemId)
		{
			// 現在ポップアップ中の回数
			int popupUseItemCount = SequenceManager.Instance.GetUseItemAmount(itemId);
			// マスタデータ
			MstGuruguruScoutFavoriteItem mstItem = MstData.GuruguruScoutFavoriteItemCollection[itemId];
			// ユーザーデータ
			UserItemData userItem = UsrData.ItemCollection[itemId];
			_itemId = itemId;
			_mstFavorite = MstData.GuruguruScoutFavoriteCollection
				.GetFromFavGroupIdAndItemId(SequenceManager.Instance.GameData.FavoriteGroupId, itemId);

			// アイテムIconの設定
			_itemIcon.SetData(itemId, ItemIcon.IconType.None, false, true);

			// 個数初期化
			_buttonCounter.MinValue = 1;
			// For example, a limit of 10 with 3 already used and 5 owned gives a maximum of 5;
			// with 20 owned it gives 7.
			_buttonCounter.MaxValue = Mathf.Min(mstItem.UseLimit - popupUseItemCount, userItem.ItemNum);
			_buttonCounter.UnitMaxAmount = _buttonCounter.MaxValue;
			_buttonCounter.Value = 1;
			// Refreshes the labels for the starting count of 1. It must come after _mstFavorite is
			// assigned, because the handler reads it.
			OnChangedUseItemCount();
		}

		/// <summary>
		/// 閉じるボタンのアニメーションのみ行いたいため、イベントは発生しない
		/// </summary>
		public void PressBackKey()
		{
			Singleton<ExInput>.Instance.AddVirtualTouch(_backButton.gameObject);
		}

		#endregion Public methods.

		#region Private methods.

		void Awake()
		{
			EventDelegate.Set(_backButton.onClick, OnClickBackButton);
			EventDelegate.Set(_execButton.onClick, OnClickExecButton);
			// The handler reads _mstFavorite, so Setup must run before the counter first changes.
			_buttonCounter.OnChangedValue += OnChangedUseItemCount;
			_buttonCounter.Unit = 1;

			_itemIcon.SetMinusMarkActive(false);
			_itemIcon.SetNewMarkActive(false);
			_itemIcon.SetSelectCountActive(false);
			_itemIcon.SetTrainingLimitActive(false);
		}

		void OnClickBackButton()
		{
			OnBack();
		}

		void OnClickExecButton()
		{
			OnExec(_itemId, _buttonCounter.Value);
		}

		/// <summary>
		/// Raises the changed use item count event.
		/// </summary>
		void OnChangedUseItemCount()
		{
			int itemCount = _buttonCounter.Value;
			// 所持数
			_execButtonCountLabel.text = itemCount.ToString();
			_execButtonCountLabel.text = itemCount.ToString();

			// 使用時間の計算
			_addReminingTimeLabel.text = MstData.Text.Format(
				TextID.GSM_IU_time_format
				, _mstFavorite.AffectTime * itemCount / 1000);

			// スカウト成功率と、確率UPの計算
			int addValue = _mstFavorite.AffectValue * itemCount / 1000;
			// addValue is in tenths of a percent (shown divided by 10), and 999 means 99.9%.
			ScoutPercent sp = SequenceManager.Instance.Gui.ScoutPercent;

			// 現在値
			int minusNow = Mathf.Max(addValue + (int)(sp.NowProbability * 10) - 999, 0);
			// Caps the increase so that the current rate plus the increase stays at or below 999.
			// For example, addValue 100 with a current rate of 95.0 gives minusNow = 100 + 950 −
			// 999 = 51, so "4.9" is shown.
			int addScoutPercentNow = Mathf.Clamp(addValue - minusNow, 0, 999);
			// 最大値
			int minusMax = Mathf.Max(addValue + (int)(sp.MaxProbability * 10) - 999, 0);
			// The same cap is applied against the maximum probability instead of the current one.
			int addScoutPercentMax = Mathf.Clamp(addValue - minusMax, 0, 999);

			_addScoutSuccessProbLabel.text = MstData.Text.Format(
				TextID.GSM_IU_scoutup_format, (addScoutPercentNow / 10.0f).ToString("f1"));
			_addScoutSuccessMaxProbLabel.text = MstData.Text.Format(
				TextID.GSM_IU_scoutup_format, (addScoutPercentMax / 10.0f).ToString("f1"));
		}

		#endregion Private methods.
	}
}
