/*
 * Holds a user's quest data as serializable records: clear status with its update time, quest
 * settings, drops, encounters and play results. Each type derives from JSONSerialize, calls Init
 * from its parameterless constructor and implements ISerializationCallbackReceiver. Only
 * UserQuestClearData does work in those hooks, turning its DateTime into a string before
 * serialization and back afterwards. The copy constructors copy fields one by one without calling
 * Init. Array fields are copied as references, so a copy and its source share the same arrays.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class UserQuestClearData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	questId;
		[SerializeField] 
		protected int	clearInfo;
		/// <summary>
		/// Persisted text form of m_updateDate. OnBeforeSerialize fills it, and OnAfterDeserialize
		/// clears it after parsing.
		/// </summary>
		[SerializeField] 
		private string	updateDate;
		protected DateTime	m_updateDate;

		public UserQuestClearData()
		{
			Init();
		}

		public int QuestId {
			get{ return questId; }
			set{ questId = value; }
		}
		public int ClearInfo {
			get{ return clearInfo; }
			set{ clearInfo = value; }
		}
		public DateTime UpdateDate {
			get{ return m_updateDate; }
			set{ m_updateDate = value; }
		}

		/// <summary>
		/// DateTime.Parse reads the offset that OnBeforeSerialize wrote and returns that time
		/// converted to local time; unreadable text throws FormatException. A null string keeps the
		/// current value. The string is cleared either way, so the DateTime is the only live copy.
		/// </summary>
		public void OnAfterDeserialize()
		{
			if (updateDate != null) {
				m_updateDate = DateTime.Parse(updateDate);
			}
			updateDate = null;
		}

		public void OnBeforeSerialize()
		{
			// The zzz specifier appends the UTC offset, for example +09:00, so unlike the format
			// in UserPresentData this text records its zone. Seconds are the finest unit kept.
			updateDate = m_updateDate.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}

	}

	/// <summary>
	/// Flat record of a quest's settings and the user's state for it. Every member is an int, bool
	/// or string.
	/// </summary>
	[Serializable]
	public class UserQuestData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	questId;
		[SerializeField] 
		protected string	questName;
		[SerializeField] 
		protected int	releaseQuestId;
		[SerializeField] 
		protected string	mapIconName;
		[SerializeField] 
		protected int	difficulty;
		[SerializeField] 
		protected int	stamina;
		[SerializeField] 
		protected int	maxGem;
		[SerializeField] 
		protected int	exp;
		[SerializeField] 
		protected int	tiesValue;
		[SerializeField] 
		protected int	friendshipValue;
		[SerializeField] 
		private bool	isNew;
		[SerializeField] 
		protected int	questMissionGroupId;
		[SerializeField] 
		protected bool	questMissionStatus_1;
		[SerializeField] 
		protected bool	questMissionStatus_2;
		[SerializeField] 
		protected bool	questMissionStatus_3;
		[SerializeField] 
		protected int	isLimitContinue;
		[SerializeField] 
		protected int	limitTurnCount;
		[SerializeField] 
		protected string	battleBg;
		[SerializeField] 
		protected int	overviewMonsterId1;
		[SerializeField] 
		protected int	overviewMonsterId2;
		[SerializeField] 
		protected int	overviewMonsterId3;
		[SerializeField] 
		protected int	overviewMonsterId4;
		[SerializeField] 
		protected int	overviewMonsterId5;
		[SerializeField] 
		private bool	isClear;
		/// <summary>
		/// The field initializer runs before either constructor body, so a new instance starts at 1
		/// here rather than 0. The copy constructor then overwrites it with the source's value.
		/// </summary>
		[SerializeField] 
		protected int	battleCount = 1;

		public UserQuestData()
		{
			Init();
		}

		/// <summary>
		/// Copies each serialized field from src without calling Init, including the private isNew
		/// and isClear. Every field is a value type or an immutable string, so the copy does not
		/// share state with src. A null src throws NullReferenceException.
		/// </summary>
		public UserQuestData( UserQuestData src )
		{
			questId	 = src.questId;
			questName	 = src.questName;
			releaseQuestId	 = src.releaseQuestId;
			mapIconName	 = src.mapIconName;
			difficulty	 = src.difficulty;
			stamina	 = src.stamina;
			maxGem	 = src.maxGem;
			exp	 = src.exp;
			tiesValue	 = src.tiesValue;
			friendshipValue	 = src.friendshipValue;
			isNew	 = src.isNew;
			questMissionGroupId	 = src.questMissionGroupId;
			questMissionStatus_1	 = src.questMissionStatus_1;
			questMissionStatus_2	 = src.questMissionStatus_2;
			questMissionStatus_3	 = src.questMissionStatus_3;
			isLimitContinue	 = src.isLimitContinue;
			limitTurnCount	 = src.limitTurnCount;
			battleCount	 = src.battleCount;
			battleBg	 = src.battleBg;
			overviewMonsterId1	 = src.overviewMonsterId1;
			overviewMonsterId2	 = src.overviewMonsterId2;
			overviewMonsterId3	 = src.overviewMonsterId3;
			overviewMonsterId4	 = src.overviewMonsterId4;
			overviewMonsterId5	 = src.overviewMonsterId5;
			isClear	 = src.isClear;
		}

		public int QuestId {
			get{ return questId; }
			set{ questId = value; }
		}
		public string QuestName {
			get{ return questName; }
			set{ questName = value; }
		}
		public int ReleaseQuestId {
			get{ return releaseQuestId; }
			set{ releaseQuestId = value; }
		}
		public string MapIconName {
			get{ return mapIconName; }
			set{ mapIconName = value; }
		}
		/// <summary>
		/// The stored int is cast with no range check. A number with no QuestDifficultyKind member
		/// comes back as an unnamed enum value and is written back unchanged.
		/// </summary>
		public QuestDifficultyKind Difficulty {
			get{ return (QuestDifficultyKind)difficulty; }
			set{ difficulty = (int)value; }
		}
		public int Stamina {
			get{ return stamina; }
			set{ stamina = value; }
		}
		public int MaxGem {
			get{ return maxGem; }
			set{ maxGem = value; }
		}
		public int Exp {
			get{ return exp; }
			set{ exp = value; }
		}
		public int TiesValue {
			get{ return tiesValue; }
			set{ tiesValue = value; }
		}
		public int FriendshipValue {
			get{ return friendshipValue; }
			set{ friendshipValue = value; }
		}
		public bool IsNew {
			get{ return isNew; }
			set{ isNew = value; }
		}
		public int QuestMissionGroupId {
			get{ return questMissionGroupId; }
			set{ questMissionGroupId = value; }
		}
		public bool QuestMissionStatus_1 {
			get{ return questMissionStatus_1; }
			set{ questMissionStatus_1 = value; }
		}
		public bool QuestMissionStatus_2 {
			get{ return questMissionStatus_2; }
			set{ questMissionStatus_2 = value; }
		}
		public bool QuestMissionStatus_3 {
			get{ return questMissionStatus_3; }
			set{ questMissionStatus_3 = value; }
		}
		public int IsLimitContinue {
			get{ return isLimitContinue; }
			set{ isLimitContinue = value; }
		}
		public int LimitTurnCount {
			get{ return limitTurnCount; }
			set{ limitTurnCount = value; }
		}
		public int BattleCount {
			get{ return battleCount; }
			set{ battleCount = value; }
		}
		public string BattleBg {
			get{ return battleBg; }
			set{ battleBg = value; }
		}
		public int OverviewMonsterId1 {
			get{ return overviewMonsterId1; }
			set{ overviewMonsterId1 = value; }
		}
		public int OverviewMonsterId2 {
			get{ return overviewMonsterId2; }
			set{ overviewMonsterId2 = value; }
		}
		public int OverviewMonsterId3 {
			get{ return overviewMonsterId3; }
			set{ overviewMonsterId3 = value; }
		}
		public int OverviewMonsterId4 {
			get{ return overviewMonsterId4; }
			set{ overviewMonsterId4 = value; }
		}
		public int OverviewMonsterId5 {
			get{ return overviewMonsterId5; }
			set{ overviewMonsterId5 = value; }
		}
		public bool IsClear {
			get{ return isClear; }
			set{ isClear = value; }
		}

		/// <summary>
		/// Both hooks are empty because no field needs conversion. They exist to satisfy
		/// ISerializationCallbackReceiver.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}

	}

	[Serializable]
	public class UserQuestDropData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	type;
		[SerializeField] 
		protected int	itemId;
		[SerializeField] 
		protected int	amount;

		public UserQuestDropData()
		{
			Init();
		}

		/// <summary>
		/// Copies the three ints from src and, unlike the parameterless constructor, does not call
		/// Init.
		/// </summary>
		public UserQuestDropData( UserQuestDropData src )
		{
			type	 = src.type;
			itemId	 = src.itemId;
			amount	 = src.amount;
		}

		/// <summary>
		/// Uses the same PresentType enum as UserPresentItemData, and the cast accepts any int.
		/// </summary>
		public PresentType Type {
			get{ return (PresentType)type; }
			set{ type = (int)value; }
		}
		public int ItemId {
			get{ return itemId; }
			set{ itemId = value; }
		}
		public int Amount {
			get{ return amount; }
			set{ amount = value; }
		}

		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}

	}

	[Serializable]
	public class UserQuestEncountData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	battleId;
		[SerializeField] 
		protected int	unitId;
		[SerializeField] 
		protected int	encountId;
		[SerializeField] 
		protected int	enemyActionPatternId;
		[SerializeField] 
		protected PelraVan.UserQuestDropData[]	dropData;

		public UserQuestEncountData()
		{
			Init();
		}

		/// <summary>
		/// dropData is assigned by reference. Replacing an element of the copy's DropData array
		/// also changes what src sees.
		/// </summary>
		public UserQuestEncountData( UserQuestEncountData src )
		{
			battleId	 = src.battleId;
			unitId	 = src.unitId;
			encountId	 = src.encountId;
			enemyActionPatternId	 = src.enemyActionPatternId;
			dropData	 = src.dropData;
		}

		public int BattleId {
			get{ return battleId; }
			set{ battleId = value; }
		}
		public int UnitId {
			get{ return unitId; }
			set{ unitId = value; }
		}
		public int EncountId {
			get{ return encountId; }
			set{ encountId = value; }
		}
		public int EnemyActionPatternId {
			get{ return enemyActionPatternId; }
			set{ enemyActionPatternId = value; }
		}
		public PelraVan.UserQuestDropData[] DropData {
			get{ return dropData; }
			set{ dropData = value; }
		}

		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}

	}

	[Serializable]
	public class UserQuestPlayData
		: JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField] 
		protected int	questPlayId;
		[SerializeField] 
		protected PelraVan.UserItemData[]	dropGems;
		[SerializeField] 
		protected int	supporterId;
		[SerializeField] 
		protected int[]	supporterUnit;
		[SerializeField] 
		protected int[]	monsters;
		[SerializeField] 
		protected PelraVan.UserMissionStatus[]	missionData;
		/// <summary>
		/// Unity serialization keys fields by name, so this field is read and written under
		/// battoleData exactly as spelled.
		/// </summary>
		[SerializeField] 
		protected PelraVan.UserBattleLog[]	battoleData;

		public UserQuestPlayData()
		{
			Init();
		}

		/// <summary>
		/// Copies questPlayId and supporterId by value and the five arrays by reference. Both
		/// objects then share dropGems, supporterUnit, monsters, missionData and battoleData.
		/// </summary>
		public UserQuestPlayData( UserQuestPlayData src )
		{
			questPlayId	 = src.questPlayId;
			dropGems	 = src.dropGems;
			supporterId	 = src.supporterId;
			supporterUnit	 = src.supporterUnit;
			monsters	 = src.monsters;
			missionData	 = src.missionData;
			battoleData	 = src.battoleData;
		}

		public int QuestPlayId {
			get{ return questPlayId; }
			set{ questPlayId = value; }
		}
		public PelraVan.UserItemData[] DropGems {
			get{ return dropGems; }
			set{ dropGems = value; }
		}
		public int SupporterId {
			get{ return supporterId; }
			set{ supporterId = value; }
		}
		public int[] SupporterUnit {
			get{ return supporterUnit; }
			set{ supporterUnit = value; }
		}
		public int[] Monsters {
			get{ return monsters; }
			set{ monsters = value; }
		}
		public PelraVan.UserMissionStatus[] MissionData {
			get{ return missionData; }
			set{ missionData = value; }
		}
		public PelraVan.UserBattleLog[] BattoleData {
			get{ return battoleData; }
			set{ battoleData = value; }
		}

		/// <summary>
		/// Ints and arrays need no conversion, so both hooks stay empty.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}

	}
}
