/*
 * Holds one story quest record with the same cost, reward, group id, battle limit, background and
 * five monster id fields as the special quest record, plus a map icon name and two release story
 * ids. Unlike that record, every property here is a plain int or string with no enum casts. Flags
 * such as isActive and isLimitContinue are ints. The default constructor runs the base Init, the
 * copy constructor duplicates every field, and both serialization callbacks are empty, so data
 * passes through serialization unchanged.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstStoryQuest : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int storyQuestId;
		
		[UnityEngine.SerializeField]
		protected string questName;
		
		[UnityEngine.SerializeField]
		protected string mapIconName;
		
		/// <summary>
		/// Two plain int story ids; nothing in this class checks that they point at an existing
		/// story.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int releaseStoryId;
		
		[UnityEngine.SerializeField]
		protected int releaseNextDifficultyStoryId;
		
		[UnityEngine.SerializeField]
		protected int stamina;
		
		[UnityEngine.SerializeField]
		protected int maxGem;
		
		[UnityEngine.SerializeField]
		protected int exp;
		
		[UnityEngine.SerializeField]
		protected int tiesValue;
		
		[UnityEngine.SerializeField]
		protected int friendshipValue;
		
		[UnityEngine.SerializeField]
		protected int enemyMonsterSetId;
		
		[UnityEngine.SerializeField]
		protected int questMissionGroupId;
		
		[UnityEngine.SerializeField]
		protected int charismaBonusGroupId;
		
		/// <summary>
		/// An int flag; the property passes any number through, leaving the meaning of non-zero
		/// values to callers.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int isLimitContinue;
		
		[UnityEngine.SerializeField]
		protected int limitTurnCount;
		
		[UnityEngine.SerializeField]
		protected int battleCount;
		
		[UnityEngine.SerializeField]
		protected string battleBg;
		
		/// <summary>
		/// Five fixed slots rather than an array; each must be read through its own property, and a
		/// new instance holds 0 in each.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int overviewMonsterId1;
		
		[UnityEngine.SerializeField]
		protected int overviewMonsterId2;
		
		[UnityEngine.SerializeField]
		protected int overviewMonsterId3;
		
		[UnityEngine.SerializeField]
		protected int overviewMonsterId4;
		
		[UnityEngine.SerializeField]
		protected int overviewMonsterId5;
		
		/// <summary>
		/// Field initializer makes a new instance start with 1; the copy constructor overwrites it.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int isActive = 1;
		
		public MstStoryQuest()
		{
			// Runs after the field initializers, so isActive is already 1 when Init is called.
			Init();
		}

		/// <summary>
		/// Assigns all twenty-three fields from src in declaration order without calling Init. A
		/// null src throws NullReferenceException, and the three strings refer to the same string
		/// objects as src.
		/// </summary>
		public MstStoryQuest( MstStoryQuest src )
		{
			this.storyQuestId = src.storyQuestId;
			this.questName = src.questName;
			this.mapIconName = src.mapIconName;
			this.releaseStoryId = src.releaseStoryId;
			this.releaseNextDifficultyStoryId = src.releaseNextDifficultyStoryId;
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
		
		public int StoryQuestId
		{
			get { return storyQuestId; }
			set { this.storyQuestId = value; }
		}
		
		public string QuestName
		{
			get { return questName; }
			set { this.questName = value; }
		}
		
		public string MapIconName
		{
			get { return mapIconName; }
			set { this.mapIconName = value; }
		}
		
		public int ReleaseStoryId
		{
			get { return releaseStoryId; }
			set { this.releaseStoryId = value; }
		}
		
		public int ReleaseNextDifficultyStoryId
		{
			get { return releaseNextDifficultyStoryId; }
			set { this.releaseNextDifficultyStoryId = value; }
		}
		
		public int Stamina
		{
			get { return stamina; }
			set { this.stamina = value; }
		}
		
		public int MaxGem
		{
			get { return maxGem; }
			set { this.maxGem = value; }
		}
		
		public int Exp
		{
			get { return exp; }
			set { this.exp = value; }
		}
		
		public int TiesValue
		{
			get { return tiesValue; }
			set { this.tiesValue = value; }
		}
		
		public int FriendshipValue
		{
			get { return friendshipValue; }
			set { this.friendshipValue = value; }
		}
		
		public int EnemyMonsterSetId
		{
			get { return enemyMonsterSetId; }
			set { this.enemyMonsterSetId = value; }
		}
		
		public int QuestMissionGroupId
		{
			get { return questMissionGroupId; }
			set { this.questMissionGroupId = value; }
		}
		
		public int CharismaBonusGroupId
		{
			get { return charismaBonusGroupId; }
			set { this.charismaBonusGroupId = value; }
		}
		
		public int IsLimitContinue
		{
			get { return isLimitContinue; }
			set { this.isLimitContinue = value; }
		}
		
		public int LimitTurnCount
		{
			get { return limitTurnCount; }
			set { this.limitTurnCount = value; }
		}
		
		public int BattleCount
		{
			get { return battleCount; }
			set { this.battleCount = value; }
		}
		
		public string BattleBg
		{
			get { return battleBg; }
			set { this.battleBg = value; }
		}
		
		public int OverviewMonsterId1
		{
			get { return overviewMonsterId1; }
			set { this.overviewMonsterId1 = value; }
		}
		
		public int OverviewMonsterId2
		{
			get { return overviewMonsterId2; }
			set { this.overviewMonsterId2 = value; }
		}
		
		public int OverviewMonsterId3
		{
			get { return overviewMonsterId3; }
			set { this.overviewMonsterId3 = value; }
		}
		
		public int OverviewMonsterId4
		{
			get { return overviewMonsterId4; }
			set { this.overviewMonsterId4 = value; }
		}
		
		public int OverviewMonsterId5
		{
			get { return overviewMonsterId5; }
			set { this.overviewMonsterId5 = value; }
		}
		
		public int IsActive
		{
			get { return isActive; }
			set { this.isActive = value; }
		}
		
		/// <summary>
		/// Empty callbacks required by the interface; no field is converted before or after
		/// serialization.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
