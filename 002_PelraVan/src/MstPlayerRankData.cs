/*
 * Extends the generated rank row with rank-up reward handling. RewardDataList turns the row's
 * three reward slots into RewardData objects tagged with the row's Rank. SumReward combines two
 * such arrays into a fresh one: it copies the first array's entries, then passes each entry of the
 * second to AddRewardList. AddRewardList adds that entry's Value into an entry CheckSameRewardData
 * accepts, or appends a copy. Objects in the input arrays are never modified.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;

using MecanimStateDic = System.Collections.Generic.Dictionary<CharacterState, System.Collections.Generic.List<string>>;


namespace PelraVan
{
	[Serializable]
	public class MstPlayerRankData : PelraVan.Generate.MstPlayerRankData
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstPlayerRankData() {
		}

		/// <summary>
        /// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstPlayerRankData(JSONNode json) {
            LoadJson(json);
		}


		/// <summary>
		/// Json以外で初期化するフィールドを
		/// サブクラスで初期化一括したいケースで定義／使用。
		/// </summary>
		public override void Init() {
		}

		private RewardData[] rewardDataList;
		public RewardData[] RewardDataList {
			get {
				if (rewardDataList == null) {
					// The array is built on first read and then cached. Each slot's detail value
					// goes into both the monster id and the item id, and RewardId decides which
					// one counts. Later changes to the Reward fields do not show here unless the
					// setter replaces or nulls the cache.
					rewardDataList = new RewardData[] {
						new RewardData(Reward1Type, Reward1Detail, Reward1Detail, Reward1Count, Rank),
						new RewardData(Reward2Type, Reward2Detail, Reward2Detail, Reward2Count, Rank),
						new RewardData(Reward3Type, Reward3Detail, Reward3Detail, Reward3Count, Rank)
					};
				}
				return rewardDataList;
			}
			set {
				this.rewardDataList = value;
			}
		}

		/// <summary>
		/// 配列で取得した報酬をIDごとにまとめて返す
		/// </summary>
		public static RewardData[] SumReward(RewardData[] a, RewardData[] b)
		{
			var list = new List<RewardData>();
			// Linqだと関数呼び出しが多くなるので、力技で実装することにする
			foreach (RewardData data in a) {
				if (data == null) {
					continue;
				}
				// Entries of a are copied as they stand, so duplicates inside a stay separate.
				// Merging only happens for entries that come from b.
				list.Add(new RewardData(data));
			}
			foreach (RewardData data in b) {
				if (data == null) {
					continue;
				}
				AddRewardList(ref list, data);
			}

			// Linqを使わない版
			return list.ToArray ();
		}

		/// <summary>
		/// 報酬idが同じかどうか
		/// </summary>
		/// <returns>同じ報酬ならtrue</returns>
		/// <param name="a">比較する報酬</param>
		/// <param name="b">比較する報酬</param>
		public static bool CheckSameRewardData(RewardData a, RewardData b)
		{
			if (a == null || b == null) { return false; }
			// Different ranks never match, so rewards from separate rank-ups stay as separate
			// entries even when they are the same item.
			if (a.Rank != b.Rank) { return false; }
			// IDが同じなら true
			if (a.RewardId == b.RewardId) {
				// RewardIDごとに変わるプロパティを比較
				switch(a.RewardId) {
				case RankUpReward.Item:
					return a.ItemId == b.ItemId;
				case RankUpReward.Monster:
					return a.MonsterId == b.MonsterId;
				};
				// Types other than Item and Monster, such as Crystal, match on type and rank
				// alone.
				return true;
			} 
			return false;
		}

		/// <summary>
		/// RewardDataListにアイテム追加
		/// 同じモンスター、アイテムは value を足してまとめる
		/// </summary>
		/// <param name="list">List.</param>
		/// <param name="data">Data.</param>
		public static void AddRewardList(ref List<RewardData> list, RewardData data)
		{
			foreach (RewardData rewardData in list) {
				if (rewardData == null) {
					continue;
				}
				if (CheckSameRewardData(rewardData, data)) {
					// This entry is a copy that belongs to the list, so summing leaves the
					// caller's objects unchanged. For example, values 2 and 3 for the same item
					// and rank become one entry of 5.
					rewardData.Value += data.Value;
					return;
				}
			}
			list.Add(new RewardData(data));
		}

		public class RewardData {
			private int _itemId;
			private int _monsterId;

			public RewardData(RankUpReward rewardId, int monsterId, int itemId, int value, int rank) {
				RewardId = rewardId;
				_monsterId = monsterId;
				_itemId = itemId;
				Value = value;
				Rank = rank;
			}
			public RewardData(RewardData scr) {
				RewardId = scr.RewardId;
				_monsterId = scr.MonsterId;
				_itemId = scr.ItemId;
				Value = scr.Value;
				Rank = scr.Rank;
			}

			public RankUpReward RewardId { get; set; }

			public int MonsterId {
				get {
					return _monsterId;
				}
				set {
					_monsterId = value;
				}
			}

			public int ItemId {
				get {
					switch (RewardId) {
						case RankUpReward.Crystal:
							// Crystal ignores the stored id and reports the fixed crystal item id.
							// The copy constructor reads through this getter, so a copied Crystal
							// stores that id.
							return ItemUtility.FixedItemId.Crystal;
					}
					return _itemId;
				} 
 				set {
					_itemId = value;
				}
			}

			public int Value { get; set; }

			public int Rank { get; set; }

			/// <summary>
			/// モンスターでもアイテムでも中身を返す
			/// </summary>
			/// <value>The detail identifier.</value>
			public int DetailId {
				get {
					switch (RewardId) {
					case RankUpReward.None:
						return 0;
					case RankUpReward.Monster:
						return MonsterId;
					case RankUpReward.Crystal:
					case RankUpReward.Item:
						return ItemId;
					}
					return 0;
				}
			}

			/// <summary>
			/// モンスターでもアイテムでも中身を返す
			/// </summary>
			public int GetDetailId {
				get {
					switch (RewardId) {
					case RankUpReward.None:
						return 0;
					case RankUpReward.Crystal:
						return ItemUtility.FixedItemId.Crystal;
					case RankUpReward.Item:
						return ItemId;
					case RankUpReward.Monster:
						return MonsterId;
					}
					return 0;
				}
			}

		}
	}
}
