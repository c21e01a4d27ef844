/*
 * Holds one row of ticket-quest data: ids, a name, a difficulty, costs and rewards, group ids,
 * battle limits, a background string, five overview-monster slots and an active flag. Every field
 * is a Unity-serialized int or string, so both serialization callbacks are empty. The properties
 * pass values straight through, except Difficulty, which casts between the stored int and
 * QuestDifficultyKind. A new instance calls the inherited Init, while the copy constructor copies
 * each field from another instance.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstTicketQuest : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int ticketQuestId;

		[SerializeField]
		protected int singleTicketQuestId;

		[SerializeField]
		protected string questName;

		/// <summary>
		/// Kept as an int for serialization. The Difficulty property casts it on each access, and
		/// an int outside the enum comes back unchanged.
		/// </summary>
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
		protected int enemyMonsterSetId;

		[SerializeField]
		protected int questMissionGroupId;

		[SerializeField]
		protected int charismaBonusGroupId;

		/// <summary>
		/// An int rather than a bool, and its property stays int, so callers compare the number
		/// themselves and any value besides 0 and 1 passes through as it is.
		/// </summary>
		[SerializeField]
		protected int isLimitContinue;

		[SerializeField]
		protected int limitTurnCount;

		[SerializeField]
		protected int battleCount;

		/// <summary>
		/// Stored as a string, unlike the other fields. A null or empty value is copied and
		/// returned as it is.
		/// </summary>
		[SerializeField]
		protected string battleBg;

		/// <summary>
		/// Five fixed overview-monster slots, each with its own serialized key and property.
		/// Changing the count means editing fields, properties and the copy constructor together.
		/// </summary>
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
		/// The initializer sets 1 before the constructor body runs. Init or the copy constructor
		/// may still replace it.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;
		public MstTicketQuest ()
		{
			Init ();
		}

		/// <summary>
		/// Copies each of the twenty-two fields from src without calling Init, so the copy matches
		/// src exactly. The two strings are shared references, which is harmless because strings
		/// are immutable. A null src throws. Any new field must be added here too, or copies will
		/// carry the initializer value instead of src's.
		/// </summary>
		public MstTicketQuest(MstTicketQuest src)
		{
			this.ticketQuestId = src.ticketQuestId;
			this.singleTicketQuestId = src.singleTicketQuestId;
			this.questName = src.questName;
			this.difficulty = src.difficulty;
			this.stamina = src.stamina;
			this.maxGem = src.maxGem;
			this.exp = src.exp;
			this.tiesValue = src.tiesValue;
			this.friendshipValue = src.friendshipValue;
			this.enemyMonsterSetId = src.enemyMonsterSetId;
			this.questMissionGroupId = src.questMissionGroupId;
			this.charismaBonusGroupId = src.charismaBonusGroupId;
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

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int TicketQuestId {
			get { return this.ticketQuestId; }
			set { this.ticketQuestId = value; }
		}

		public int SingleTicketQuestId {
			get { return this.singleTicketQuestId; }
			set { this.singleTicketQuestId = value; }
		}

		public string QuestName {
			get { return this.questName; }
			set { this.questName = value; }
		}

		public QuestDifficultyKind Difficulty {
			get { return (QuestDifficultyKind)this.difficulty; }
			set { this.difficulty = (int)value; }
		}

		public int Stamina {
			get { return this.stamina; }
			set { this.stamina = value; }
		}

		public int MaxGem {
			get { return this.maxGem; }
			set { this.maxGem = value; }
		}

		public int Exp {
			get { return this.exp; }
			set { this.exp = value; }
		}

		public int TiesValue {
			get { return this.tiesValue; }
			set { this.tiesValue = value; }
		}

		public int FriendshipValue {
			get { return this.friendshipValue; }
			set { this.friendshipValue = value; }
		}

		public int EnemyMonsterSetId {
			get { return this.enemyMonsterSetId; }
			set { this.enemyMonsterSetId = value; }
		}

		public int QuestMissionGroupId {
			get { return this.questMissionGroupId; }
			set { this.questMissionGroupId = value; }
		}

		public int CharismaBonusGroupId {
			get { return this.charismaBonusGroupId; }
			set { this.charismaBonusGroupId = value; }
		}

		public int IsLimitContinue {
			get { return this.isLimitContinue; }
			set { this.isLimitContinue = value; }
		}

		public int LimitTurnCount {
			get { return this.limitTurnCount; }
			set { this.limitTurnCount = value; }
		}

		public int BattleCount {
			get { return this.battleCount; }
			set { this.battleCount = value; }
		}

		public string BattleBg {
			get { return this.battleBg; }
			set { this.battleBg = value; }
		}

		public int OverviewMonsterId1 {
			get { return this.overviewMonsterId1; }
			set { this.overviewMonsterId1 = value; }
		}

		public int OverviewMonsterId2 {
			get { return this.overviewMonsterId2; }
			set { this.overviewMonsterId2 = value; }
		}

		public int OverviewMonsterId3 {
			get { return this.overviewMonsterId3; }
			set { this.overviewMonsterId3 = value; }
		}

		public int OverviewMonsterId4 {
			get { return this.overviewMonsterId4; }
			set { this.overviewMonsterId4 = value; }
		}

		public int OverviewMonsterId5 {
			get { return this.overviewMonsterId5; }
			set { this.overviewMonsterId5 = value; }
		}

		public int IsActive {
			get { return this.isActive; }
			set { this.isActive = value; }
		}
		//////////////////////////////////////////////////////////
		// ISerializationCallbackReceiver
		//////////////////////////////////////////////////////////
		/// <summary>
		/// デシリアライズ後に呼ばれる
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		/// <summary>
		/// シリアライズ前に呼ばれる
		/// </summary>
		public void OnBeforeSerialize()
		{
		}
	}
}
