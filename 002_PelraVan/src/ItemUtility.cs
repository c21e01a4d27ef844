/*
 * Converts between the game's item identifiers and their categories, present types, display names,
 * icons, box limits and reward box or egg ids, reading thresholds and text from MstData and
 * per-user caps from UsrData. Many paths start from an item id whose thousands part, itemId /
 * 1000, is cast straight to ItemKind, so ids such as 20001 to 20005 share one kind. Present and
 * login-bonus records carry a PresentType; toItemKind and toItemId turn those into a kind and a
 * canonical id, which getItemLimit, getName and getIconName then consume. PresentBinderList uses
 * GetSameItemKindData to fold presents of the same kind and id into one entry for display.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

using SatRSgem = PelraVan.Gem;
using SatRSgachaEft = PelraVan.GachaEffectType;

namespace PelraVan
{
	public static class ItemUtility
	{
		/// <summary>
		/// 固定ID群
		/// </summary>
		public static class FixedItemId
		{
			/// <summary>
			/// クリスタル
			/// </summary>
			public const int Crystal = 90001;

			/// <summary>
			/// ゴールド
			/// </summary>
			public const int Gold = 1;

			/// <summary>
			/// プレゼントジェム
			/// </summary>
			public const int PlatinumGem = 10001;

			/// <summary>
			/// 炎のジェム
			/// </summary>
			public const int FireGem = 20001;

			/// <summary>
			/// 水のジェム
			/// </summary>
			public const int WaterGem = 20002;

			/// <summary>
			/// 森のジェム
			/// </summary>
			public const int ForestGem = 20003;

			/// <summary>
			/// 光のジェム
			/// </summary>
			public const int LightGem = 20004;

			/// <summary>
			/// 闇のジェム
			/// </summary>
			public const int DarkGem = 20005;

			/// <summary>
			/// 卵
			/// </summary>
			public const int Egg = 93001;

			/// <summary>
			/// 銀の卵
			/// </summary>
			public const int EggSilver = 93002;

			/// <summary>
			/// 金の卵
			/// </summary>
			public const int EggGolden = 93003;

			/// <summary>
			/// ガチャ箱
			/// </summary>
			public const int Gacha = 94001;

			/// <summary>
			/// 銀のガチャ箱
			/// </summary>
			public const int GachaSilver = 94002;

			/// <summary>
			/// 金のガチャ箱
			/// </summary>
			public const int GachaGolden = 94003;

			/// <summary>
			/// 秘伝書(E)
			/// </summary>
			public const int SecretBook = 92001;

			/// <summary>
			/// フレンドポイント
			/// </summary>
			public const int FriendPoint = 91001;

			/// <summary>
			/// ガリ子愛情
			/// </summary>
			public const int Heart = 95001;

			/// <summary>
			/// サラ子愛情
			/// </summary>
			public const int GoldHeart = 95002;

			/// <summary>
			/// プラ子愛情
			/// </summary>
			public const int PlatinumHeart = 95003;

			/// <summary>
			/// ガチャジェム
			/// </summary>
			public const int GachaGem = 96001;

			/// <summary>
			/// □1 いってらっしゃい！
			/// </summary>
			public const int InfiniteCartridge = 97001;

			/// <summary>
			/// 回復カートリッジ
			/// </summary>
			public const int Cartridge = 97002;
		}

		/// <summary>
		/// ハートタイプとITEM_IDの対応(クライアントプロパティ)
		/// </summary>
		private static Dictionary<int, int> _heartTypeBundleItemIdList = new Dictionary<int, int>()
		{
			{ 1, FixedItemId.Heart },
			{ 2, FixedItemId.GoldHeart },
			{ 3, FixedItemId.PlatinumHeart }
		};

		/// <summary>
		/// アイテムIDからハート種別を得る
		/// </summary>
		public static int toHeartType(int itemId)
		{
			// Linear scan over the three-entry table; an id that is not one of the heart item ids
			// returns 0, which callers treat as "not a heart", e.g. 95002 gives 2.
			int heartType = 0;
			foreach (var pair in _heartTypeBundleItemIdList)
			{
				if (pair.Value == itemId)
				{
					heartType = pair.Key;
					break;
				}
			}

			return heartType;
		}

		/// <summary>
		/// ハート種別からアイテムIDを得る
		/// </summary>
		public static int heartTypeToItemId(int heartType)
		{
			// Reverse lookup on the same table; heart types outside 1 to 3 return 0.
			int itemId = 0;
			foreach (var pair in _heartTypeBundleItemIdList)
			{
				if (pair.Key == heartType)
				{
					itemId = pair.Value;
					break;
				}
			}

			return itemId;
		}

		/// <summary>
		/// ログインボーナス補填情報データへの変換
		/// </summary>
		public static UserLoginBonusPresentData toUserLoginBonusPresentData(int itemId, int amount)
		{
			UserLoginBonusPresentData presentItem = new UserLoginBonusPresentData();
			// PresentType is derived from the id, so the Gold, PlatinumGem, Crystal and
			// FriendPoint ids get their own types and every other id becomes Item.
			presentItem.PresentType = toPresentType(itemId);
			presentItem.ItemId = itemId;
			presentItem.Amount = amount;
			return presentItem;
		}

		/// <summary>
		/// プレゼント情報データへの変換
		/// </summary>
		public static UserPresentItemData toUserPresentItemData(int itemId, int amount)
		{
			UserPresentItemData presentItem = new UserPresentItemData();
			// Same derivation as the login-bonus version, so both records classify an id
			// identically.
			presentItem.PresentType = toPresentType(itemId);
			presentItem.ItemId = itemId;
			presentItem.Amount = amount;
			return presentItem;
		}

		/// <summary>
		/// アイテム種別を返す
		/// </summary>
		public static PresentType toPresentType(int itemId)
		{
			// The Crystal start value is overwritten in every branch, including default; unlisted
			// ids such as gem 20001 come out as Item, never as Monster, Heart or Cartridge.
			PresentType result = PresentType.Crystal;
			switch (itemId) {
			case FixedItemId.Gold:
				result = PresentType.Gold;
				break;

			case FixedItemId.PlatinumGem:
				result = PresentType.PlatinumGem;
				break;

			case FixedItemId.Crystal:
				result = PresentType.Crystal;
				break;
			
			case FixedItemId.FriendPoint:
				result = PresentType.FriendPoint;
				break;

			default:
				result = PresentType.Item;
				break;
			}

			return result;
		}

		/// <summary>
		/// プレゼントボックスの表示を適切なものにする
		/// </summary>
		public static UserPresentItemData[] PresentBinderList(UserPresentItemData[] presents, bool monsterBinde = false)
		{
			// Entries keep the order in which each distinct item first appears in presents; a null
			// array gives an empty array, not null.
			List<UserPresentItemData> all = new List<UserPresentItemData>();

			if (presents == null) {
				return all.ToArray();
			}

			// プレゼントを一つのリストにバインド
			foreach (UserPresentItemData present in presents) {
				if (present == null) {
					continue;
				}

				UserPresentItemData target = null;

				// 報酬バインド アイテム種別によって処理を変更する
				ItemKind kind = toItemKind(present);

				// モンスターは 今回バインドなして
				if (!monsterBinde && (kind == ItemKind.Monster || kind == ItemKind.Egg)) {
					// 既存の報酬とはマージしない
				} else {
					// 今回の報酬を既存の報酬にマージして返すように変更
					// 今回の報酬と同じアイテムを指している報酬を探す
					target = GetSameItemKindData(all, present);
				}
				
				// target is null either when merging is skipped for monsters and eggs or when no
				// earlier entry shares kind and ItemId; a new entry built from present is then
				// added and becomes the merge target for later matches. E.g. Gold 100, Gold 50,
				// Crystal 5 yields two entries, the second Gold folded into the first through
				// AddData.
				if (target == null) {
					// 見つからなかった場合は 新規にリストへ追加する
					target = new UserPresentItemData(present);
					all.Add(target);
				} else {
					// 見つけた場合は データの加算を行う
					target.AddData(present);
				}
			}

			return all.ToArray();
		}

		/// <summary>
		/// リスト内のアイテムとおなじかどうか
		/// </summary>
		public static UserPresentItemData GetSameItemKindData(List<UserPresentItemData> list, UserPresentItemData data)
		{
			if (data == null) {
				return null;
			}

			// Returns the first entry whose kind and ItemId both equal data's; for Item presents
			// the kind already comes from ItemId / 1000, so the ItemId test decides. For Monster
			// presents only ItemId is compared, not the monster inside.
			foreach (UserPresentItemData target in list) {
				if (target == null) {
					continue;
				}
				
				ItemKind targetKind = toItemKind(target);
				ItemKind kind = toItemKind(data);
				if (targetKind != kind) {
					continue;
				}
				
				if (target.ItemId == data.ItemId) {
					return target;
				}
			}

			return null;
		}

		/// <summary>
		/// プレゼントとランクアップ報酬が同じアイテムかどうか
		/// </summary>
		public static bool CheckSameItemKindData(UserPresentItemData pre, MstPlayerRankData.RewardData rank)
		{
			// A present and a rank-up reward match only if their kinds match, then their ItemIds,
			// then for monsters the MonsterId of the present's first monster.
			if (pre == null || rank == null) {
				return false;
			}

			ItemKind preKind = toItemKind(pre);
			ItemKind rankKind = toItemKind(rank);
			if (preKind != rankKind) {
				return false;
			}

			if (pre.ItemId != rank.ItemId) {
				return false;
			}

			// モンスターはモンスターIDも比較する
			if (preKind == ItemKind.Monster) {
				if (pre.Monster == null) {
					return false;
				}

				if (pre.Monster.Length < 1) {
					return false;
				}

				// Only element 0 is checked; further monsters in the array do not affect the
				// result.
				UserMonsterData monster = pre.Monster[0];
				if (monster == null) {
					return false;
				}

				if (monster.MonsterId != rank.MonsterId) {
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// 数量も含めて同じアイテムかどうか
		/// </summary>
		public static bool StrictItemCheck(UserPresentItemData pre, MstPlayerRankData.RewardData rank)
		{
			if (pre == null || rank == null) {
				return false;
			}

			// Amount must equal the reward's Value before the kind and id comparison runs.
			if (pre.Amount != rank.Value) {
				return false;
			}

			return CheckSameItemKindData(pre, rank);
		}

		/// <summary>
		/// 報酬項目の表示名を返す
		/// </summary>
		public static string toRewardName(MstPlayerRankData.RewardData data)
		{
			// Monster rewards are named by MonsterId from MonsterCollection; all others by ItemId,
			// with the kind taken from RewardId.
			int id = (data.RewardId == RankUpReward.Monster ? data.MonsterId : data.ItemId);
			return ItemUtility.getName(toItemKind(data), id);
		}
		
		/// <summary>
		/// 卵IDを返す
		/// </summary>
		public static int toEggId(int id)
		{
			// i counts how many of the three rarity thresholds the monster reaches, so it ranges 0
			// to 3 and indexes the four-entry egg list, where indexes 0 and 1 both give the plain
			// egg. E.g. a rarity reaching the white and silver thresholds but not gold gives i =
			// 2, EggSilver.
			int i = 0;
			int[] eggIdList = new int[] {
				FixedItemId.Egg,//0
				FixedItemId.Egg,//1
				FixedItemId.EggSilver,
				FixedItemId.EggGolden,//3
			};

			RarityKind[] RarityFlagList = new RarityKind[] {
				MstData.GUISettingsData.EggWhiteRarity,
				MstData.GUISettingsData.EggSilverRarity,
				MstData.GUISettingsData.EggGoldRarity,
			};

			// モンスターのレア度を見る
			MstMonsterData mstMonster = MstData.MonsterCollection[id];
			// A monster id with no master entry falls back to index 0, the plain egg.
			if (mstMonster == null) {
				return eggIdList[i];
			}

			foreach (RarityKind rarity in RarityFlagList) {
				if (mstMonster.Rarity >= rarity) {
					i++;
				}
			}
			return eggIdList[i];
		}

		/// <summary>
		/// 宝箱IDを返す
		/// </summary>
		public static int toBoxId(int id)
		{
			// モンスターのレア度を見る
			MstMonsterData mstMonster = MstData.MonsterCollection[id];
			// Missing monster master data gives the plain box without consulting rarity.
			if (mstMonster == null) {
				return FixedItemId.Gacha;
			}

			return toBoxId(mstMonster.Rarity);
		}

		/// <summary>
		/// 宝箱IDを返す
		/// </summary>
		public static int toBoxId(RarityKind rarity)
		{
			// Same counting as toEggId with the box thresholds: zero or one threshold reached
			// gives Gacha, two give GachaSilver, three give GachaGolden.
			int i = 0;

			int[] boxIdList = new int[] {
				FixedItemId.Gacha,
				FixedItemId.Gacha,
				FixedItemId.GachaSilver,
				FixedItemId.GachaGolden
			};

			RarityKind[] rarityFlagList = new RarityKind[] {
				MstData.GUISettingsData.BoxNormalRarity,
				MstData.GUISettingsData.BoxSilverRarity,
				MstData.GUISettingsData.BoxGoldRarity,
			};

			foreach (RarityKind f in rarityFlagList) {
				if (rarity >= f) {
					i++;
				}
			}
			return boxIdList[i];
		}

		/// <summary>
		/// ボックスの文字色
		/// </summary>
		public static SatRSgachaEft.RarityState toBoxRarity(RarityKind rarity)
		{
			// Going through the box id keeps the text colour in step with the box toBoxId picks
			// for the same rarity.
			int id = toBoxId(rarity);
			return toBoxRarity(id);
		}

		/// <summary>
		/// ボックスの文字色
		/// </summary>
		public static SatRSgachaEft.RarityState toBoxRarity(int itemId)
		{
			// default shares the Normal branch, so any id other than the silver and golden boxes,
			// including non-box ids, yields Normal.
			switch (itemId) {
			default:
			case FixedItemId.Gacha:
				return SatRSgachaEft.RarityState.Normal;

			case FixedItemId.GachaSilver:
				return SatRSgachaEft.RarityState.Shilver;

			case FixedItemId.GachaGolden:
				return SatRSgachaEft.RarityState.Gold;
			}
		}

		/// <summary>
		/// カリスマボーナスデータからアイテムIDへの変換
		/// </summary>
		public static int toItemId(UserCharismaBonusData data)
		{
			// Null input logs a warning and returns 0 instead of throwing; the other two public
			// overloads do the same.
			if (data == null) {
				Debug.LogWarning("ItemUtility.toItemId : カリスマボーナスデータがnull");
				return 0;
			}
			
			return toItemId(data.PresentType, data.ItemId);
		}

		/// <summary>
		/// ユーザープレゼントデータからアイテムIDへの変換
		/// </summary>
		public static int toItemId(UserPresentItemData data)
		{
			if (data == null) {
				Debug.LogWarning("ItemUtility.toItemId : プレゼントデータがnull");
				return 0;
			}

			return toItemId(data.PresentType, data.ItemId);
		}

		/// <summary>
		/// ログインボーナス補填情報データからアイテムIDへの変換
		/// </summary>
		public static int toItemId(UserLoginBonusPresentData data)
		{
			if (data == null) {
				Debug.LogWarning("ItemUtility.toItemId : プレゼントデータがnull");
				return 0;
			}

			return toItemId(data.PresentType, data.ItemId);
		}

		/// <summary>
		/// アイテム種類，アイテムIDからアイテムIDへの変換
		/// </summary>
		private static int toItemId(PresentType type, int id)
		{
			// For types tied to a fixed item the stored ItemId is ignored and the constant is
			// returned; Item, Monster and any unlisted type pass id through unchanged.
			int itemId = 0;
			switch (type) {
			default:
				itemId = id;
				break;

			case PresentType.Gold:
				itemId = FixedItemId.Gold;
				break;
			
			case PresentType.PlatinumGem:
				itemId = FixedItemId.PlatinumGem;
				break;
			
			case PresentType.Crystal:
				itemId = FixedItemId.Crystal;
				break;

			case PresentType.SecretBook:
				itemId = FixedItemId.SecretBook;
				break;

			case PresentType.FriendPoint:
				itemId = FixedItemId.FriendPoint;
				break;

			case PresentType.Cartridge:
				// カートリッジは処理を手前で終わらせる必要あり
				itemId = FixedItemId.Cartridge;
				break;

			case PresentType.Heart:
				// For the three heart ids the round trip through toHeartType and heartTypeToItemId
				// gives back the same id, and any other id passes through unchanged.
				int heartType = toHeartType(id);
				if (heartType < 1) {
					itemId = id;
				} else {
					itemId = heartTypeToItemId(heartType);
				}
				break;
			}

			return itemId;
		}

		/// <summary>
		/// ガチャの費用をリターン
		/// </summary>
		public static ItemKind getGachaCost(GachaKind gacha, bool gem)
		{
			// A gacha kind that is not listed gives ItemKind.None. A PratinumGem gacha is charged
			// as ItemKind.PlatinumGem.
			ItemKind kind = ItemKind.None;
			switch (gacha) {
			case GachaKind.Crystal:
			case GachaKind.CrystalToll:
			case GachaKind.CrystalFree:
				kind = ItemKind.Crystal;
				break;

			case GachaKind.FriendPoint:
				kind = ItemKind.FriendPoint;
				break;

			case GachaKind.Gold:
				kind = ItemKind.Gold;
				break;

			case GachaKind.PratinumGem:
				kind = ItemKind.PlatinumGem;
				break;

			case GachaKind.CrystalAndGachaGem:
				// gem selects the currency for the combined gacha: true charges GachaGem, false
				// charges Crystal.
				if (gem) {
					kind = ItemKind.GachaGem;
				} else {
					kind = ItemKind.Crystal;
				}
				break;
			}

			return kind;
		}

		/// <summary>
		/// アイテムの種別をリターン バリデートなし
		/// </summary>
		public static ItemKind toItemKind(UserPresentItemData item)
		{
			ItemKind kind = ItemKind.None;

			// Currency-like present types map to fixed kinds; Item derives the kind from ItemId /
			// 1000, e.g. 92001 gives (ItemKind)92; unlisted present types give None.
			switch (item.PresentType) {
			case PresentType.Crystal:
				kind = ItemKind.Crystal;
				break;

			case PresentType.Gold:
				kind = ItemKind.Gold;
				break;

			case PresentType.PlatinumGem:
				kind = ItemKind.PlatinumGem;
				break;

			case PresentType.Item:
				kind = (ItemKind)(item.ItemId / 1000);
				break;

			case PresentType.Monster:
				kind = ItemKind.Monster;
				break;
			
			case PresentType.SecretBook:
				kind = ItemKind.SecretBook;
				break;
			
			case PresentType.FriendPoint:
				kind = ItemKind.FriendPoint;
				break;

			case PresentType.Cartridge:
				kind = ItemKind.Cartridge;
				break;

			case PresentType.Heart:
				kind = ItemKind.Heart;
				break;
			}

			return kind;
		}

		/// <summary>
		/// アイテムの種別をリターン バリデートなし
		/// </summary>
		public static ItemKind toItemKind(ItemType item)
		{
			ItemKind kind = ItemKind.None;
			// Maps the master ItemType to the kind used for limits, names and icons; unlisted
			// types give None.
			switch (item) {
			case ItemType.Gold:
				kind = ItemKind.Gold;
				break;

			case ItemType.Exchange:
				kind = ItemKind.PlatinumGem;
				break;

			case ItemType.Gem:
				kind = ItemKind.Gem;
				break;

			case ItemType.Evolution:
				kind = ItemKind.Evolution;
				break;

			case ItemType.PowerUp:
				kind = ItemKind.PowerUp;
				break;

			case ItemType.Personality:
				kind = ItemKind.SecretBook;
				break;
			
			case ItemType.QuestTicket:
				kind = ItemKind.FriendPoint;
				break;

			case ItemType.Cartridge:
				kind = ItemKind.Cartridge;
				break;

			case ItemType.Heart:
				kind = ItemKind.Heart;
				break;
			}
			return kind;
		}

		/// <summary>
		/// アイテムの種別をリターン バリデートなし
		/// </summary>
		public static ItemKind toItemKind(MstPlayerRankData.RewardData data)
		{
			ItemKind kind = ItemKind.None;
			// Item rewards take their kind from the id's thousands part; reward types other than
			// Crystal, Item and Monster give None.
			switch (data.RewardId) {
			case RankUpReward.Crystal:
				kind = ItemKind.Crystal;
				break;

			case RankUpReward.Item:
				kind = toItemKind(data.ItemId);
				break;

			case RankUpReward.Monster:
				kind = ItemKind.Monster;
				break;
			}
			return kind;
		}

		/// <summary>
		/// アイテムの種別をリターン バリデートなし
		/// </summary>
		public static ItemKind toItemKind(int itemId)
		{
			// Integer division drops the last three digits, e.g. 20003 / 1000 = 20; ids below
			// 1000, such as Gold's id 1, give (ItemKind)0.
			return (ItemKind)(itemId / 1000);
		}

		/// <summary>
		/// ログインボーナス補填情報データから
		/// アイテムの種別IDをリターンする バリデートなし
		/// </summary>
		public static ItemKind toItemKind(UserLoginBonusPresentData item)
		{
			ItemKind kind = ItemKind.None;

			// Unlike the present-item version this has no Cartridge case, so a Cartridge login
			// bonus gives None.
			switch (item.PresentType) {
			case PresentType.Crystal:
				kind = ItemKind.Crystal;
				break;

			case PresentType.Gold:
				kind = ItemKind.Gold;
				break;

			case PresentType.PlatinumGem:
				kind = ItemKind.PlatinumGem;
				break;

			case PresentType.Item:
				kind = (ItemKind)(item.ItemId / 1000);
				break;

			case PresentType.Monster:
				kind = ItemKind.Monster;
				break;
			
			case PresentType.Heart:
				kind = ItemKind.Heart;
				break;
			
			case PresentType.SecretBook:
				kind = ItemKind.SecretBook;
				break;
			
			case PresentType.FriendPoint:
				kind = ItemKind.FriendPoint;
				break;
			}

			return kind;
		}

		/// <summary>
		/// ボックスに表示するデータから
		/// アイテムの種別IDをリターンする バリデートなし
		/// </summary>
		public static ItemKind toItemKind(UserItemData item)
		{
			// Box items carry no present type, so the kind comes from the id alone.
			return (ItemKind)(item.ItemId / 1000);
		}

		public static int getItemLimit(UserItemData item)
		{
			// Box items use their raw ItemId, while the present and login-bonus overloads
			// normalise through toItemId first, so a Heart present still looks up its own heart
			// entry.
			return getItemLimit(toItemKind(item), item.ItemId);
		}

		public static int getItemLimit(UserPresentItemData item)
		{
			return getItemLimit(toItemKind(item), toItemId(item));
		}

		public static int getItemLimit(UserLoginBonusPresentData item)
		{
			return getItemLimit(toItemKind(item), toItemId(item));
		}
	
		/// <summary>
		/// ボックスのカウンター上限値を返す item ItemKindに対する
		/// </summary>
		public static int getItemLimit(ItemKind item, int itemId = 0)
		{
			// Kinds without a case, including None, keep this fallback cap.
			int limit = 999999999;

			switch (item) {
			case ItemKind.Crystal:
				limit = MstData.GUISettingsData.CrystalLimit;
				break;

			case ItemKind.Gold:
				limit = MstData.GUISettingsData.GoldLimit;
				break;

			case ItemKind.PlatinumGem:
				limit = MstData.GUISettingsData.GemPlatinumLimit;
				break;

			case ItemKind.Gem:
				limit = MstData.GUISettingsData.GemLimit;
				break;

			case ItemKind.Evolution:
				limit = MstData.GUISettingsData.EvolutionItemLimit;
				break;

			case ItemKind.PowerUp:
				limit = MstData.GUISettingsData.PowerupItemLimit;
				break;

			case ItemKind.Personality:
				limit = MstData.GUISettingsData.PersonalityItemLimit;
				break;

			case ItemKind.QuestTicket:
				limit = MstData.GUISettingsData.TicketItemLimit;
				break;

			case ItemKind.Egg:
			case ItemKind.Gacha:
			case ItemKind.Monster:
				// Eggs, gacha boxes and monsters all share the player's monster capacity.
				limit = UsrData.PlayerData.MonsterMax;
				break;

			case ItemKind.SecretBook:
				limit = MstData.GUISettingsData.SecretBookLimit;
				break;
			
			case ItemKind.FriendPoint:
				limit = MstData.GUISettingsData.FriendPointLimit;
				break;

			case ItemKind.Heart:
				limit = MstData.GUISettingsData.HeartLimit;
				// Each heart id has its own cap in the user's heart collection; if the lookup
				// returns null, an error is logged and the shared HeartLimit stays in effect.
				Heart heart = UsrData.HeartCollection.GetHeartFromItemId(itemId);
				if (heart == null) {
					Debug.LogError("ItemUtility.cs : getItemLimit : ハートの所持上限の取得に失敗。itemIdが指定されていないのが原因と推測されます");
				} else {
					limit = heart.Max;
				}
				break;

			case ItemKind.GachaGem:
				limit = MstData.GUISettingsData.GachaGemLimit;
				break;

			case ItemKind.Cartridge:
				limit = MstData.GUISettingsData.CartridgeLimit;
				break;

			case ItemKind.FavoriteFoods:
				limit = MstData.GUISettingsData.FavoriteFoodLimit;
				break;
			}

			return limit;
		}

		/// <summary>
		/// ボックスの画像名を返す item:ItemKind id:bp_item_small_PKとかのメストのPKとかBASE_NO
		/// </summary>
		public static string getIconName(ItemKind item, int id = 0)
		{
			// Kinds without a case return an empty string. Fixed-id kinds ignore id; the per-item
			// kinds and Monster use id as the key into ItemResourceCollection or
			// MonsterCollection.
			string iconName = string.Empty;

			switch (item) {
			case ItemKind.Crystal:
				iconName = MstData.ItemResourceCollection[FixedItemId.Crystal].IconName;
				break;

			case ItemKind.Gold:
				iconName = MstData.ItemResourceCollection[FixedItemId.Gold].IconName;
				break;

			case ItemKind.PlatinumGem:
				iconName = MstData.ItemResourceCollection[FixedItemId.PlatinumGem].IconName;
				break;

			case ItemKind.GachaGem:
				iconName = MstData.ItemResourceCollection[FixedItemId.GachaGem].IconName;
				break;

			case ItemKind.Heart:
			case ItemKind.Cartridge:
			case ItemKind.FavoriteFoods:
			case ItemKind.Gem:
			case ItemKind.Evolution:
			case ItemKind.PowerUp:
			case ItemKind.Personality:
				iconName = MstData.ItemResourceCollection[id].IconName;
				break;

			case ItemKind.Monster:
				iconName = MstData.MonsterCollection[id].IconName;
				break;

			case ItemKind.Egg:
				iconName = MstData.ItemResourceCollection[FixedItemId.Egg].IconName;
				break;

			case ItemKind.Gacha:
				iconName = MstData.ItemResourceCollection[FixedItemId.Gacha].IconName;
				break;

			case ItemKind.SecretBook:
				iconName = MstData.ItemResourceCollection[FixedItemId.SecretBook].IconName;
				break;

			case ItemKind.FriendPoint:
				iconName = MstData.ItemResourceCollection[FixedItemId.FriendPoint].IconName;
				break;
			}

			return iconName;
		}

		public static string getSmallIconName(ItemKind item, int id = 0)
		{
			// Only Gem has a small icon; every other kind returns an empty string.
			string iconName = string.Empty;
			StringBuilder sb = new StringBuilder();

			switch (item) {
			case ItemKind.Gem:
				sb.Length = 0;
				sb.Append("Gem_");
				// The remainder strips the 20000 base, e.g. 20003 becomes "Gem_3_1".
				sb.Append(id % 20000);
				sb.Append("_1");
				iconName = sb.ToString();
				break;

			}

			return iconName;
		}

		public static string getName(ItemKind item, int id = 0)
		{
			// Mirrors getIconName's kind branches but reads names from ItemCollection; unlisted
			// kinds return an empty string.
			string name = string.Empty;

			switch (item) {
			case ItemKind.Crystal:
				name = MstData.ItemCollection[FixedItemId.Crystal].Name;
				break;

			case ItemKind.Gold:
				name = MstData.ItemCollection[FixedItemId.Gold].Name;
				break;

			case ItemKind.PlatinumGem:
				name = MstData.ItemCollection[FixedItemId.PlatinumGem].Name;
				break;

			case ItemKind.GachaGem:
				name = MstData.ItemCollection[FixedItemId.GachaGem].Name;
				break;

			case ItemKind.Heart:
			case ItemKind.Cartridge:
			case ItemKind.FavoriteFoods:
			case ItemKind.Gem:
			case ItemKind.Evolution:
			case ItemKind.PowerUp:
			case ItemKind.Personality:
				name = MstData.ItemCollection[id].Name;
				break;

			case ItemKind.Monster:
				name = MstData.MonsterCollection[id].Name;
				break;

			case ItemKind.Egg:
				name = MstData.ItemCollection[FixedItemId.Egg].Name;
				break;

			case ItemKind.Gacha:
				name = MstData.ItemCollection[FixedItemId.Gacha].Name;
				break;

			case ItemKind.SecretBook:
				name = MstData.ItemCollection[FixedItemId.SecretBook].Name;
				break;

			case ItemKind.FriendPoint:
				name = MstData.ItemCollection[FixedItemId.FriendPoint].Name;
				break;
			}

			return name;
		}

		public static SatRSgem.GemType GetGemTypeFromId(int itemId)
		{
			// Only the five fixed gem ids map to a gem type; every other id gives Null.
			switch (itemId) {
			case ItemUtility.FixedItemId.FireGem:
				return SatRSgem.GemType.Fire;
			
			case ItemUtility.FixedItemId.WaterGem:
				return SatRSgem.GemType.Water;
			
			case ItemUtility.FixedItemId.ForestGem:
				return SatRSgem.GemType.Forest;
			
			case ItemUtility.FixedItemId.LightGem:
				return SatRSgem.GemType.Light;
			
			case ItemUtility.FixedItemId.DarkGem:
				return SatRSgem.GemType.Dark;
			
			default:
				return SatRSgem.GemType.Null;
			}
		}
	}
}
