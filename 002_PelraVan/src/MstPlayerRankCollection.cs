using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SimpleJSON;


namespace PelraVan
{
	/// <summary>
	/// プレイヤーランクデータコレクション
	/// </summary>
	[Serializable]
	public class MstPlayerRankCollection : JSONSerialize
	{
		/// <summary>
		/// プレイヤーランクデータリスト
		/// </summary>
		[SerializeField]
		private List<MstPlayerRankData> data = new List<MstPlayerRankData>() { new MstPlayerRankData() };

		/// <summary>
		/// プレイヤーランクデータリスト
		/// </summary>
		public List<MstPlayerRankData> Data { get { return data; } }

		/// <summary>
		/// IDを使ってMstPlayerRankDataオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstPlayerRankData this[int id]
		{
			get
			{
				// Linear search by Rank. If several entries share a rank, the first in list order
				// wins. An unknown rank falls back to the first entry, not null.
				MstPlayerRankData data = this.data.Find(a => a.Rank == id);
				if (data != null)
					return data;

				// 固定値指定で見つからない場合は、最初のIDのものを返す
				return this.data[0];
			}
		}


		/// <summary>
		/// ランクデータを取得
		/// </summary>
		/// <param name="rank"></param>
		/// <returns></returns>
		public MstPlayerRankData getRankDataToRank(int rank)
		{
			// Null entries are skipped, and a missing rank returns null rather than the first
			// entry, unlike the indexer.
			foreach (MstPlayerRankData rankData in data) {
				if (rankData == null) {
					continue;
				}
	            if (rankData.Rank == rank) {
					return rankData;
				}
			}
			return null;
		}

		/// <summary>
		/// 次ランクまでの経験値を取得
		/// </summary>
		/// <param name="rank"></param>
		/// <returns></returns>
		public int getNextRankExp(int rank)
		{
			// This is the gap between the two thresholds. For example, rank 3 at Exp 100 and rank
			// 4 at Exp 250 gives 150.
			MstPlayerRankData mine = getRankDataToRank(rank);
			MstPlayerRankData next = getRankDataToRank(rank+1);
			// It yields 0 when either rank is missing, which includes the last rank in the table.
			if (mine == null || next == null) {
				return 0;
			}
			return next.Exp - mine.Exp;
		}

		/// <summary>
		/// ランク上限チェック。ランク上限ならtrueを返す
		/// </summary>
		/// <param name="rank"></param>
		/// <returns></returns>
		public bool RankMaxCheck(int rank)
		{
			// A rank counts as the cap whenever no entry exists for rank+1, so a gap in rank
			// numbers also reads as the cap.
			MstPlayerRankData next = getRankDataToRank(rank+1);
			if (next == null) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// ランクを取得
		/// 数値しかない
		/// </summary>
		/// <param name="exp"></param>
		/// <returns></returns>
		public int getRank(int exp)
		{
			// This walk relies on the list being in ascending Exp order. It returns the rank of the
			// last entry whose threshold is at or below exp. With 1@0 and 2@100, exp 50 returns 1.
			// Past the last threshold it returns the last rank.
			MstPlayerRankData rd = data[0];
			foreach (MstPlayerRankData rankData in data) {
				if (rankData.Exp > exp) {
					return rd.Rank;
				}
				rd = rankData;
			}
			return rd.Rank;
		}

		/// <summary>
		/// ランクデータを取得
		/// MstPlayerRankDataとして返ってくる
		/// </summary>
		/// <param name="exp"></param>
		/// <returns></returns>
		public MstPlayerRankData getRankData(int exp)
		{
			// This returns the last entry whose Exp is at or below exp. With 1@0 and 2@100, exp
			// 150 gives rank 2. It also relies on ascending Exp order, and an empty list throws
			// here.
			MstPlayerRankData rd = data[0];
            foreach (MstPlayerRankData rankData in data) {
				if (rankData.Exp > exp) {
					return rd;
				}
				rd = rankData;
			}
			return rd;
		}

		/// <summary>
		/// アップする回数分のランクアップ報酬をまとめて返す
		/// 同じIDのものは足し算する
		/// </summary>
		/// <param name="rank">現在のランク</param>
		/// <param name="up">何回上がるか</param>
		/// <returns></returns>
		public MstPlayerRankData.RewardData[] RankUpRewardData(int rank, int up = 1)
		{
			// The result starts empty so the first SumReward pass only copies.
			MstPlayerRankData.RewardData[] ret = new MstPlayerRankData.RewardData[0];

			// Rewards for ranks rank+1 through rank+up are summed together. An up of 0 or less
			// returns an empty array.
			for (int i = 0; i < up; i++) {
				MstPlayerRankData mprd = getRankDataToRank(rank + 1 + i);

				ret = MstPlayerRankData.SumReward(mprd.RewardDataList, ret);
			}

			// The output order is rank, then reward kind, then the item or monster id from
			// DetailId.
			var list = ret.OrderBy(data => data.Rank) // ランク
				.ThenBy(data => (int)data.RewardId) // モンスター、アイテム、珠晶
				.ThenBy(data => data.DetailId);

			return list.ToArray();
		}

		/// <summary>
		/// JSONのロード
		/// </summary>
		/// <param name="json"></param>
		public override void LoadJson(JSONNode json)
		{
			// This replaces the default one-element list. Rows must sit in an array under the
			// "data" key.
			JSONArray jsonArray = (json as JSONClass)["data"] as JSONArray;
			this.data = new List<MstPlayerRankData>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstPlayerRankData(itemJson));
			}
		}
	}
}
