/*
 * Fills the treasure-chest result page: the gold total from the reward list, the gained scout exp,
 * the scout level gauge and a list of gem sources. Setup drives it. It reads the ResultData and
 * the player's stored scout level, then builds gem rows from the sequence manager's item-use log,
 * plus an optional share row. While the gauge animates through ExpGauge, UpdateNextExpLabel is
 * called to refresh the remaining-exp text. When the gauge fills, it redraws the page for the next
 * level, using _currentScoutLevel, which the private UpdateScoutLevelUI records.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using PelraVan.GuruguruScout.MiniGame;

namespace PelraVan.GUI
{
	/// <summary>
	/// 宝箱リザルト画面Page1
	/// </summary>
	[BundleName("gui/guruguruscout")]
	public class GuruguruScoutMiniGameResultPage1GUI : MonoBehaviour
	{
		#region Unity Editor.

		[SerializeField]
		UILabel _scoutLevelLabel = null;

		[SerializeField]
		UILabel _getGoldLabel = null;

		[SerializeField]
		UILabel _getExpLabel = null;

		[SerializeField]
		ProgressGaugeController _scoutExpGauge = null;

		[SerializeField]
		UILabel _nextExpLabel = null;

		/// <summary>
		/// Rows are filled in order from index 0 by SetList, so the number of item rows plus the
		/// share row must fit in this array.
		/// </summary>
		[SerializeField]
		GemGetUI[] _getGemUI = new GemGetUI[0];

		[SerializeField]
		GameObject _noGetGemLabelObject = null;

		[SerializeField]
		GameObject _line = null;

		[SerializeField]
		UIButton _nextButton = null;

		[System.Serializable]
		class GemGetUI
		{
			[SerializeField]
			GameObject _listItemRoot = null;

			[SerializeField]
			GameObject _itemIconRoot = null;

			[SerializeField]
			UILabel _useItemHead = null;

			[SerializeField]
			UILabel _useItemCount = null;

			[SerializeField]
			UILabel _gemGetCount = null;

			public GameObject ListItemRoot { get { return _listItemRoot; } }
			public GameObject ItemIconRoot { get { return _itemIconRoot; } }
			public UILabel UseItemHead { get { return _useItemHead; } }
			public UILabel UseItemCount { get { return _useItemCount; } }
			public UILabel GemGetCount { get { return _gemGetCount; } }
		}

		#endregion Unity Editor.

		#region Public field.

		/// <summary>
		/// ExpGauge
		/// </summary>
		/// <value>The exp gauge.</value>
		public ProgressGaugeController ExpGauge { get { return _scoutExpGauge; } }

		#endregion Public field.

		#region Public method.

		/// <summary>
		/// Setup the specified result, isShare and callback.
		/// </summary>
		/// <param name="result">Result.</param>
		/// <param name="isShare">If set to <c>true</c> is share.</param>
		/// <param name="callback">Callback.</param>
		public void Setup(ResultData result, bool isShare, EventDelegate.Callback callback = null)
		{
			// ゴールド
			var sumGold = result.Rewards.Where(a => ItemKind.Gold == a.ItemKind).Sum(a => a.Amount);
			// Only Gold rewards are summed; with none the sum is 0. For example, gold rewards of
			// 100 and 50 show "150".
			_getGoldLabel.text = sumGold.ToString();

			// スカウト経験値
			_getExpLabel.text = result.GainedScoutExp.ToString();

			// The gauge starts from the level and exp in the stored player data, not from a value
			// in the result.
			UpdateScoutLevelUI(UsrData.PlayerData.ScoutLevel);

			// スカウトジェム
			UpdateGemUI(isShare, result.ShareGachaGemAmount);

			if (callback != null)
			{
				// EventDelegate.Set replaces the button's existing handlers, so repeated Setup
				// calls do not stack callbacks. A null callback leaves any earlier handler in
				// place.
				EventDelegate.Set(_nextButton.onClick, callback);
			}
		}

		/// <summary>
		/// Updates the scout level ui.
		/// </summary>
		/// <param name="scoutLv">Scout lv.</param>
		public void UpdateScoutLevelUI(ScoutLevel scoutLv)
		{
			UpdateScoutLevelUI(scoutLv.Level, scoutLv.Exp);
		}

		/// <summary>
		/// Updates the next EXP label.
		/// </summary>
		public void UpdateNextExpLabel()
		{
			// This is the exp still missing at the gauge's current animated position, not at its
			// final value.
			var nextExp = _scoutExpGauge.MaxNumber - _scoutExpGauge.MovingNumber;
			
			// ゲージが一杯になった時にレベルアップ値に更新
			if (nextExp == 0)
			{
				// The new level starts at its own threshold exp, so its gauge starts empty.
				UpdateScoutLevelUI(_currentScoutLevel + 1, MstData.ScoutLevelCollection[_currentScoutLevel + 1].ScoutExp);
			}
			else
			{
				// Below the threshold only the label changes; the level text and gauge range stay
				// as they are.
				_nextExpLabel.text = MstData.Text.Format(TextID.GSM_RE_1_scoutlv_next_level_exp, ValueMessageCommon.NextExpText(nextExp));
			}
		}

		#endregion Public method.

		#region Private method.

		/// <summary>
		/// The level last drawn by UpdateScoutLevelUI. UpdateNextExpLabel steps up from it when the
		/// gauge fills.
		/// </summary>
		int _currentScoutLevel = 0;

		void Awake()
		{
			foreach (var gui in _getGemUI)
			{
				gui.ListItemRoot.SetActive(false);
				gui.ItemIconRoot.SetActive(false);
			}

			_line.SetActive(false);
		}

		/// <summary>
		/// スカウトレベルを更新
		/// </summary>
		/// <param name="level">現在のレベル</param>
		/// <param name="exp">現在の経験値</param>
		void UpdateScoutLevelUI(int level, int exp)
		{
			var currentScoutLv = MstData.ScoutLevelCollection[level];
			// A level+1 entry is read even at the current level. For example, with a threshold of
			// 100 at level 3 and 250 at level 4, exp 180 draws the gauge at 80/150 and the label
			// at 70.
			var nextScoutLv = MstData.ScoutLevelCollection[level + 1];

			// ここにはこない
			if (nextScoutLv == null)
			{
				// With this fallback the level span becomes 0, so the gauge range and the
				// remaining exp are both 0.
				nextScoutLv = currentScoutLv;
			}
			
			// スカウトレベル
			_scoutLevelLabel.text = MstData.Text.Format(TextID.GSM_RE_1_scoutlv_level, level);
			
			// 経験値ゲージ
			var nextNeedExp = nextScoutLv.ScoutExp - currentScoutLv.ScoutExp;
			var gainedExp = exp - currentScoutLv.ScoutExp;
			_scoutExpGauge.DirectGaugeValue(gainedExp, nextNeedExp);

			// 次のレベルまで
			_nextExpLabel.text = MstData.Text.Format(TextID.GSM_RE_1_scoutlv_next_level_exp, ValueMessageCommon.NextExpText(nextNeedExp - gainedExp));
			
			_currentScoutLevel = level;
		}

		/// <summary>
		/// Updates the gem user interface.
		/// </summary>
		/// <param name="isShare">If set to <c>true</c> is share.</param>
		/// <param name="shareGachaGemAmount">Share gacha gem amount.</param>
		void UpdateGemUI(bool isShare, int shareGachaGemAmount)
		{
			// Keeps only use-log entries (item id to use count) whose master item grants gacha
			// gems. The query is lazy and is evaluated again by each Count() and ElementAt() call
			// in the loop below.
			var ingemItemArr = SequenceManager
				.Instance
				.UseItemLog
				.Where(a =>
				{
					var itemId = a.Key;
					var mstGuruguruItem = MstData.GuruguruScoutFavoriteItemCollection[itemId];
					return mstGuruguruItem.AddGachaGem > 0;
				});

			// Declared outside the loop so that afterwards it equals the number of item rows, and
			// the share row takes the next free slot.
			var count = 0;
			for (count = 0; count < ingemItemArr.Count(); ++count)
			{
				var useItemKeyValue = ingemItemArr.ElementAt(count);

				var mstItem = MstData.ItemCollection[useItemKeyValue.Key];
				var mstGuruItem = MstData.GuruguruScoutFavoriteItemCollection[useItemKeyValue.Key];
				var listText = MstData.Text.Format(TextID.GSM_RE_1_gem_li_head, mstItem.ItemName);
				var useCountText = MstData.Text.Format(TextID.GSM_RE_1_gem_li_count, useItemKeyValue.Value);
				// Gems shown = gems per use × uses. For example, 5 gems × 3 uses shows 15.
				var getCountText = MstData.Text.Format(TextID.GSM_RE_1_gem_icon_get_count, mstGuruItem.AddGachaGem * useItemKeyValue.Value);
				SetList(count, listText, useCountText, getCountText);
			}

			// シェアした
			if (isShare && shareGachaGemAmount > 0)
			{
				var listText = MstData.Text.Format(TextID.GSM_RE_1_gem_for_share);
				// A share always counts as one use.
				var useCountText = MstData.Text.Format(TextID.GSM_RE_1_gem_li_count, 1);
				var getCountText = MstData.Text.Format(TextID.GSM_RE_1_gem_icon_get_count, shareGachaGemAmount);
				SetList(count, listText, useCountText, getCountText);
				count++;
			}

			// With no rows, the "no gem" label stays as it was and the divider stays hidden from
			// Awake.
			if (0 < count)
			{
				_noGetGemLabelObject.SetActive(false);
				_line.SetActive(true);
			}
		}

		/// <summary>
		/// Sets the list.
		/// </summary>
		/// <param name="index">Index.</param>
		/// <param name="listText">List text.</param>
		/// <param name="useCountText">Use count text.</param>
		/// <param name="getCountText">Get count text.</param>
		void SetList(int index, string listText, string useCountText, string getCountText)
		{
			var gui = _getGemUI[index];
			gui.ListItemRoot.SetActive(true);
			gui.ItemIconRoot.SetActive(true);
			gui.UseItemHead.text = listText;
			gui.UseItemCount.text = useCountText;
			gui.GemGetCount.text = getCountText;
		}

		#endregion Private method.
	}
}
