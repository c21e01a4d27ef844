/*
 * Bundles one skill slot with its owner and unlock data. Every public constructor that takes a
 * skill funnels into the private one for the shared fields, then fills exactly one of skillData or
 * passingSkillData, leaving the other null; the overloads without a unit pass null for it. All
 * fields stay public and writable, so IsUnlocked and SkillData are only read-only views over them.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// One skill slot of a monster (1-3 from the master data, 4 the passing skill) with its unlock
	/// conditions and state.
	/// </summary>
	public class UserSkillInfo
	{
		public PelraVan.Battle.UnitBase unit;
		public UserMonsterData userMonster;
		public int Number;
		public MstSkillData skillData;
		public UserPassingSkillData passingSkillData;
		public bool isUnlocked;
		public int condLevel;
		public int condTies;
		public int condQuestId;
		public int unlockQuestId;

		public UserSkillInfo()
		{
		}

		/// <summary>
		/// Because this overload and the next differ only in the skill's type, passing a bare null
		/// as the skill is ambiguous and will not compile without a cast.
		/// </summary>
		public UserSkillInfo(UserMonsterData monster, int no, MstSkillData skill, bool unlocked, int condLevel, int condTies, int condQuestId, int unlockQuestId)
			: this(null, monster, no, skill, unlocked, condLevel, condTies, condQuestId, unlockQuestId)
		{
		}

		public UserSkillInfo(UserMonsterData monster, int no, UserPassingSkillData skill, bool unlocked, int condLevel, int condTies, int condQuestId, int unlockQuestId)
			: this(null, monster, no, skill, unlocked, condLevel, condTies, condQuestId, unlockQuestId)
		{
		}

		public UserSkillInfo(PelraVan.Battle.UnitBase unit, UserMonsterData monster, int no, MstSkillData skill, bool unlocked, int condLevel, int condTies, int condQuestId, int unlockQuestId)
			: this(unit, monster, no, unlocked, condLevel, condTies, condQuestId, unlockQuestId)
		{
			skillData = skill;
		}

		public UserSkillInfo(PelraVan.Battle.UnitBase unit, UserMonsterData monster, int no, UserPassingSkillData skill, bool unlocked, int condLevel, int condTies, int condQuestId, int unlockQuestId)
			: this(unit, monster, no, unlocked, condLevel, condTies, condQuestId, unlockQuestId)
		{
			passingSkillData = skill;
		}

		UserSkillInfo(PelraVan.Battle.UnitBase unit, UserMonsterData monster, int no, bool unlocked, int condLevel, int condTies, int condQuestId, int unlockQuestId)
		{
			this.unit = unit;
			userMonster = monster;
			Number = no;
			isUnlocked = unlocked;
			this.condLevel = condLevel;
			this.condTies = condTies;
			this.condQuestId = condQuestId;
			this.unlockQuestId = unlockQuestId;
		}

		public bool IsUnlocked
		{
			get { return isUnlocked; }
		}

		public MstSkillData SkillData
		{
			get { return skillData; }
		}

		/// <summary>
		/// A copy of this skill to carry the ailments an effect gives (ExecuteSkillParam).
		/// </summary>
		public UserSkillInfo toStatusAilmentData()
		{
			// MemberwiseClone is shallow: changing isUnlocked or the numbers on the copy leaves
			// this one alone, but unit, userMonster and both skill objects are the same instances
			// shared by both.
			return (UserSkillInfo)MemberwiseClone();
		}
	}
}
