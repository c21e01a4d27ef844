/*
 * Holds one secret-book quest row with many of the same stat and battle fields as the scout-quest
 * row, plus an attribute and a rarity. Two properties convert: SecretBookAttribute and
 * SecretBookRarity store their enums as ints, so the serialized form stays numeric, while every
 * other property reads and writes its field unchanged. isActive starts at 1, the default
 * constructor then calls the inherited Init(), and the copy constructor duplicates all 14 fields.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSecretBookQuest : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int secretBookQuestId;
		[SerializeField]
		protected int secretBookAttribute;
		[SerializeField]
		protected int secretBookRarity;
		[SerializeField]
		protected int stamina;
		[SerializeField]
		protected int maxGem;
		[SerializeField]
		protected int exp;
		[SerializeField]
		protected int tiesValue;
		[SerializeField]
		protected int friendshipValue;
		/// <summary>
		/// These two ids use camelCase keys, while the scout-quest row serializes
		/// enemy_monster_set_id and charisma_bonus_group_id, so data for one row type does not load
		/// into the other's fields under those names.
		/// </summary>
		[SerializeField]
		protected int enemyMonsterSetId;
		[SerializeField]
		protected int charismaBonusGroupId;
		[SerializeField]
		protected int limitTurnCount;
		[SerializeField]
		protected int battleCount;
		[SerializeField]
		protected string battleBg;
		/// <summary>
		/// Set to 1 in every constructed instance before Init() runs; a loaded or assigned value
		/// replaces it.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSecretBookQuest() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSecretBookQuest( MstSecretBookQuest src ) {
	    	this.secretBookQuestId = src.secretBookQuestId;
			this.secretBookAttribute = src.secretBookAttribute;
			this.secretBookRarity = src.secretBookRarity;
			this.stamina = src.stamina;
			this.maxGem = src.maxGem;
			this.exp = src.exp;
			this.tiesValue = src.tiesValue;
			this.friendshipValue = src.friendshipValue;
			this.enemyMonsterSetId = src.enemyMonsterSetId;
			this.charismaBonusGroupId = src.charismaBonusGroupId;
			this.limitTurnCount = src.limitTurnCount;
			this.battleCount = src.battleCount;
			this.battleBg = src.battleBg;
			this.isActive = src.isActive;
	    }

		public int SecretBookQuestId {
			set {
				this.secretBookQuestId = value;
			}
			get {
				return secretBookQuestId;
			}
		}
		/// <summary>
		/// The int is cast to AttributeKind with no range check, so a stored number with no
		/// matching member survives as that number rather than failing.
		/// </summary>
		public AttributeKind SecretBookAttribute {
			set {
				this.secretBookAttribute = (int)value;
			}
			get {
				return (AttributeKind)secretBookAttribute;
			}
		}
		/// <summary>
		/// The same unchecked cast applies to SecretBookRarityKind: a stored 3 returns whichever
		/// member equals 3, or the bare value 3 if none does.
		/// </summary>
		public SecretBookRarityKind SecretBookRarity {
			set {
				this.secretBookRarity = (int)value;
			}
			get {
				return (SecretBookRarityKind)secretBookRarity;
			}
		}
		public int Stamina {
			set {
				this.stamina = value;
			}
			get {
				return stamina;
			}
		}
		public int MaxGem {
			set {
				this.maxGem = value;
			}
			get {
				return maxGem;
			}
		}
		public int Exp {
			set {
				this.exp = value;
			}
			get {
				return exp;
			}
		}
		public int TiesValue {
			set {
				this.tiesValue = value;
			}
			get {
				return tiesValue;
			}
		}
		public int FriendshipValue {
			set {
				this.friendshipValue = value;
			}
			get {
				return friendshipValue;
			}
		}
		public int EnemyMonsterSetId {
			set {
				this.enemyMonsterSetId = value;
			}
			get {
				return enemyMonsterSetId;
			}
		}
		public int CharismaBonusGroupId {
			set {
				this.charismaBonusGroupId = value;
			}
			get {
				return charismaBonusGroupId;
			}
		}
		public int LimitTurnCount {
			set {
				this.limitTurnCount = value;
			}
			get {
				return limitTurnCount;
			}
		}
		public int BattleCount {
			set {
				this.battleCount = value;
			}
			get {
				return battleCount;
			}
		}
		public string BattleBg {
			set {
				this.battleBg = value;
			}
			get {
				return battleBg;
			}
		}
		public int IsActive {
			set {
				this.isActive = value;
			}
			get {
				return isActive;
			}
		}

		/**
		 * デシリアライズ後にJSON内にデータが存在しないフィールドで各データを初期化するための関数
		 * 文字列に対して何か値が設定されている場合、int型等でデフォルトの初期化が行われる場合には実装を行う必要はない
		 * デリアライズ後に別途各データの初期化が必要な場合に,この関数に記載し初期化する
		 */
		public void OnAfterDeserialize()
		{
		}

		/**
		 * シリアライズ後にデータの掃除をするための関数
		 * 現在は何もやることがない...
		 */
		public void OnBeforeSerialize()
		{
		}
	}
}
