/*
 * Keeps a level table of level-up rows grouped by rarity and answers level and experience queries
 * from it. After Unity deserializes the list, OnAfterDeserialize walks the rows in list order and
 * fills each row's ExpDiff as the gap from the previous row of the same rarity. calcLevel spends
 * experience against those gaps, while GetLevel and getExp read ExpTotal directly. The lookups
 * only agree when each rarity's rows are contiguous and ascend by level and total experience.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace PelraVan
{
	/// <summary>
	/// マスターデータのコレクションクラス.
	/// </summary>
	[System.Serializable]
	public class MstMonsterLevelupCollection : ISerializationCallbackReceiver
	{
		/// <summary>
		/// Starts with one default row so that the indexer's fallback to data[0] has something to
		/// return before real data arrives.
		/// </summary>
		[SerializeField]
		List<MstMonsterLevelupData> data = new List<MstMonsterLevelupData>(){ new MstMonsterLevelupData()};
		public List<MstMonsterLevelupData> Data{get{ return data;}}

		/// <summary>
		/// IDでデータを取ってくる.
		/// </summary>
		/// <param name="rarity">レアリティ</param>
		/// <param name="level">レベル</param>
		public MstMonsterLevelupData this[RarityKind rarity, int level]
		{
			get
			{
				var f
					= data.Find(a => (a.Rarity == rarity && a.Level == level));
				if(f != null)
				{
					return f;
				}
				// A miss returns the first row of the whole list rather than null, so getExp then
				// reports that row's ExpTotal.
				return  this.data[0];
			}
		}

		/// <summary>
		/// レアリティごとの Dataのリスト
		/// </summary>
		public MstMonsterLevelupData[] this[RarityKind rarity]
		{
			get
			{
				return
					this.data.Where(r => r.Rarity == rarity).ToArray();
			}
		}

		/// <summary>
		/// 合計経験値から レベルを取得。
		/// </summary>
		/// <param name="rarity">Rarity.</param>
		/// <param name="totalExp">Total exp.</param>
		public int GetLevel(RarityKind rarity, int totalExp)
		{
			//データは、昇順に入っている前提。
			int level = 1;
			foreach(var d in this.data)
			{
				if(d.Rarity != rarity){continue;}
				// Rows of the rarity are read until the first total above totalExp. For example,
				// totals 0, 10 and 30 for levels 1 to 3 with totalExp 15 give level 2; a rarity
				// with no rows gives 1.
				if(d.ExpTotal > totalExp){break;}
				level = d.Level;
			}
			return level;
		}
		/// <summary>
		/// 現在の残り経験値と、獲得経験値から、レベルアップと新しい経験値を算出
		/// </summary>
		/// <returns>レベル.</returns>
		/// <param name="rarity">Rarity.</param>
		/// <param name="level">Level.</param>
		/// <param name="exp">Exp.</param>
		public int calcLevel(RarityKind rarity, int level, ref int exp)
		{
			// datas[i] is taken as the row for level i+1, so datas[level] is the row for the next
			// level.
			MstMonsterLevelupData[] datas = this[rarity];
			// Example: three rows with gaps 0, 10 and 20, level 1 and exp 25. Gap 10 is not above
			// 25, so exp becomes 15 and level 2; gap 20 is above 15, so it stops and returns 2
			// with exp 15.
			for(; datas.Length > (level-1); level++)
			{
				//最大レベルに達したら、終了
				if(level == datas.Length)
				{
					// At the top level (level equals the row count), leftover experience is
					// cleared; a level already past the table skips the loop and leaves exp
					// untouched.
					exp = 0;
					break;
				}
				
				if(datas[level].ExpDiff > exp)// レベルアップしない
				{
					break;
				}
				exp -= datas[level].ExpDiff;//経験値消費
				//レベルアップ
			}
			return level;
		}
		public int getExp(RarityKind rarity, int level)
		{
			MstMonsterLevelupData data = this[rarity, level];
			return data.ExpTotal;
		}

		#region ISerializationCallbackReceiver の実装.

		// レベルテーブル
		public void OnAfterDeserialize()
		{
			int prevTotalExp = 0;
			// Running totals restart whenever the rarity changes, so each rarity's first row gets
			// its own ExpTotal as its gap.
			RarityKind prevRarity = RarityKind.None;
			foreach(var v in this.data)
			{
				if(v.Rarity != prevRarity)
				{
					//変わり目のときに、リセット.
					prevRarity = v.Rarity;
					prevTotalExp = 0;
				}
				// Example: totals 0, 10 and 30 within one rarity give gaps 0, 10 and 20.
				v.ExpDiff = v.ExpTotal - prevTotalExp;
				prevTotalExp = v.ExpTotal;
			}
		}
		/// <summary>
		/// Nothing needs writing because expDiff is private without SerializeField, so Unity never
		/// stores it; it is rebuilt on every load.
		/// </summary>
		public void OnBeforeSerialize()
		{
		}
		#endregion
	}
}
