/*
 * Holds one row of scout-quest master data as a plain Unity-serializable record: protected
 * [SerializeField] fields carry the values, and one public property per field reads and writes it.
 * A new instance takes the field initializers, so isActive starts at 1, and then runs the
 * inherited Init(). The copy constructor instead duplicates all 22 fields from another row.
 * Difficulty is the only property that converts: it stores its enum as an int, so the serialized
 * form stays numeric. The two serialization callbacks are empty, so they add no step of their own
 * to loading or saving.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	/// <summary>
	/// [System.Serializable] lets Unity's serializer handle instances of this class when they sit
	/// in a list, an array or a field of another serialized object.
	/// </summary>
	[System.Serializable]
	public class MstScoutQuest : JSONSerialize , ISerializationCallbackReceiver{
		/// <summary>
		/// Each [SerializeField] field's name is the key Unity's serializer reads and writes, so
		/// renaming one, including the snake_case ones below, stops values stored under the old key
		/// from loading.
		/// </summary>
		[SerializeField]
		protected int scoutQuestId;
		[SerializeField]
		protected int singleScoutQuestId;
		[SerializeField]
		protected string questName;
		[SerializeField]
		protected int difficulty;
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
		[SerializeField]
		protected int enemy_monster_set_id;
		[SerializeField]
		protected int quest_mission_group_id;
		[SerializeField]
		protected int charisma_bonus_group_id;
		[SerializeField]
		protected int isLimitContinue;
		[SerializeField]
		protected int limitTurnCount;
		[SerializeField]
		protected int battleCount;
		[SerializeField]
		protected string battleBg;
		[SerializeField]
		protected int overviewMonsterId1;
		[SerializeField]
		protected int overviewMonsterId2;
		[SerializeField]
		protected int overviewMonsterId3;
		[SerializeField]
		protected int overviewMonsterId4;
		[SerializeField]
		protected int overviewMonsterId5;
		/// <summary>
		/// Starts at 1 in every instance a constructor creates, before Init() runs; a loaded or
		/// assigned value replaces it.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstScoutQuest() {
	        // Field initializers have already run here, so Init() sees isActive at 1, every other
	        // int at 0 and both strings at null.
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstScoutQuest( MstScoutQuest src ) {
	    	// Copies field by field without calling Init(). The strings are shared references, but
	    	// .NET strings are immutable, so neither row can alter the other's text. A null src
	    	// throws NullReferenceException. Any field added to the class must also be copied
	    	// here, or the copy keeps its initializer value.
	    	this.scoutQuestId = src.scoutQuestId;
			this.singleScoutQuestId = src.singleScoutQuestId;
			this.questName = src.questName;
			this.difficulty = src.difficulty;
			this.stamina = src.stamina;
			this.maxGem = src.maxGem;
			this.exp = src.exp;
			this.tiesValue = src.tiesValue;
			this.friendshipValue = src.friendshipValue;
			this.enemy_monster_set_id = src.enemy_monster_set_id;
			this.quest_mission_group_id = src.quest_mission_group_id;
			this.charisma_bonus_group_id = src.charisma_bonus_group_id;
			this.isLimitContinue = src.isLimitContinue;
			this.limitTurnCount = src.limitTurnCount;
			this.battleCount = src.battleCount;
			this.battleBg = src.battleBg;
			this.overviewMonsterId1 = src.overviewMonsterId1;
			this.overviewMonsterId2 = src.overviewMonsterId2;
			this.overviewMonsterId3 = src.overviewMonsterId3;
			this.overviewMonsterId4 = src.overviewMonsterId4;
			this.overviewMonsterId5 = src.overviewMonsterId5;
			this.isActive = src.isActive;
	    }

		public int ScoutQuestId {
			set {
				this.scoutQuestId = value;
			}
			get {
				return scoutQuestId;
			}
		}
		public int SingleScoutQuestId {
			set {
				this.singleScoutQuestId = value;
			}
			get {
				return singleScoutQuestId;
			}
		}
		public string QuestName {
			set {
				this.questName = value;
			}
			get {
				return questName;
			}
		}
		/// <summary>
		/// The getter casts the int to QuestDifficultyKind with no range check, so a stored value
		/// with no matching enum member comes back as that bare number. The setter stores the
		/// member's int; for example, a member worth 2 is kept and serialized as 2.
		/// </summary>
		public QuestDifficultyKind Difficulty {
			set {
				this.difficulty = (int)value;
			}
			get {
				return (QuestDifficultyKind)difficulty;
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
		public int Enemy_monster_set_id {
			set {
				this.enemy_monster_set_id = value;
			}
			get {
				return enemy_monster_set_id;
			}
		}
		public int Quest_mission_group_id {
			set {
				this.quest_mission_group_id = value;
			}
			get {
				return quest_mission_group_id;
			}
		}
		public int Charisma_bonus_group_id {
			set {
				this.charisma_bonus_group_id = value;
			}
			get {
				return charisma_bonus_group_id;
			}
		}
		public int IsLimitContinue {
			set {
				this.isLimitContinue = value;
			}
			get {
				return isLimitContinue;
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
		public int OverviewMonsterId1 {
			set {
				this.overviewMonsterId1 = value;
			}
			get {
				return overviewMonsterId1;
			}
		}
		public int OverviewMonsterId2 {
			set {
				this.overviewMonsterId2 = value;
			}
			get {
				return overviewMonsterId2;
			}
		}
		public int OverviewMonsterId3 {
			set {
				this.overviewMonsterId3 = value;
			}
			get {
				return overviewMonsterId3;
			}
		}
		public int OverviewMonsterId4 {
			set {
				this.overviewMonsterId4 = value;
			}
			get {
				return overviewMonsterId4;
			}
		}
		public int OverviewMonsterId5 {
			set {
				this.overviewMonsterId5 = value;
			}
			get {
				return overviewMonsterId5;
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
