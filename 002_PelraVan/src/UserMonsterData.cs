//------------------------------------------------------
// UserMonsterData
//------------------------------------------------------

/// <summary>
/// ユーザーデータ_モンスター
/// </summary>
using System;
using System.Collections.Generic;

using UnityEngine;


namespace PelraVan
{
	/// <summary>
	/// Wraps the generated user monster record. Fixed facts such as name, rarity, stat ranges and
	/// skill slots come from master data looked up by MonsterId; stats are derived from level,
	/// pedigree and add values. It also holds the skill unlock rules and the growth previews
	/// returned as RaiseExp.
	/// </summary>
	[System.Serializable]
	public class UserMonsterData : Generate.UserMonsterData, ISerializationCallbackReceiver
	{
		/// <summary>
		/// Highest pedigree step for one stat. getPedigree* clamp their input to 0..PEDIGREE_MAX. A
		/// full pedigree is all four stats at this cap, so the sum is 3 * 4 = 12.
		/// </summary>
		public const int PEDIGREE_MAX = 3;


		/* フィールド *********************************/

		/// <summary>マスタデータ: モンスターデータ</summary>
		private MstMonsterData	m_MstMonsterData = null;
		
		/// <summary>生データ: マスタデータ: 特性データ</summary>
		private MstSkillData	m_MstAbilityData = null;

		/// <summary>リーダースキルデータ</summary>
		private MstSkillData	m_LeaderAbilityData = null;

		/// <summary>天賦データ</summary>
		private MstSkillData	m_AccessoriesAbilityData = null;
		
		/// <summary>幸運の書データ</summary>
		private MstSkillData	m_PassingAbilityData = null;
	
		/// <summary>生データ: マスタデータ: 必殺技データ</summary>
		private MstSkillData	m_SkillData = null;
		
		/// <summary>生データ: マスタデータ: リーダースキルデータ</summary>
		private MstSkillData	m_LeaderSkillData = null;

		/// <summary>生データ: マスタデータ: フレンドスキルデータ</summary>
		private MstSkillData	m_FriendSkillData = null;
		

		/// <summary>生データ: 天賦スキルデータ</summary>
		private MstSkillData	m_AccessoriesSkillData = null;
		

		/// <summary>生データ: マスタデータ: 性格データ</summary>
		private MstMonsterTemperamentData m_temperamentData = null;
		/// <summary>
		/// Backing flag for DumpHP; it only records the last value assigned.
		/// </summary>
		private bool _dumpHP = false;
		/// <summary>
		/// Starts true so that the first read of IsNew checks the confirmed list; the getter only
		/// ever lowers it to false.
		/// </summary>
		private bool _isNew = true;
		
		/* ================================================================================ */
		/*  コンストラクタ・デストラクタ                                                    */
		/* ================================================================================ */

		/// <summary>コンストラクタ</summary>
		public UserMonsterData(){}

		/// <summary>コンストラクタ</summary>
		public UserMonsterData( int usr_monster_id, int monster_id)
		{
			UserMonsterId	= usr_monster_id;
			MonsterId	= monster_id;
		}
		/// <summary>コンストラクタ</summary>
		public UserMonsterData(int usr_monster_id,int monster_Id,int level)
		{
			UserMonsterId	= usr_monster_id;
			MonsterId	= monster_Id;

			Level		= level;
			// The MstMonsterData getter looks up by MonsterId, so MonsterId must already be
			// assigned here, or the master temperament would come from the wrong row.
			Temperament	= MstMonsterData.Temperament;
		}
		/// <summary>コンストラクタ</summary>
		public UserMonsterData(SimpleJSON.JSONNode json)
		{
			// jsonから値を取得

			this.LoadJson( json );

		}

		/// <summary>コンストラクタ</summary>
		public UserMonsterData( UserMonsterData source )
		{
			// Copies the persisted fields one by one. The cached master lookups, IsFirstTime and
			// the IsNew flag are not copied, so the new object fills its caches on first read.
			userId			= source.userId;
			userMonsterId   = source.userMonsterId;
			monsterId		= source.monsterId;
			level			= source.level;
			exp				= source.exp;
			pedigreeATK		= source.pedigreeATK;
			pedigreeDEF		= source.pedigreeDEF;
			pedigreeHP		= source.pedigreeHP;
			pedigreeSPD		= source.pedigreeSPD;
			addATK			= source.addATK;
			addDEF			= source.addDEF;
			addHP			= source.addHP;
			addSPD			= source.addSPD;
			temperament		= source.temperament;
			charisma		= source.charisma;
			tiesValue		= source.tiesValue;
			accessoriesId	= source.accessoriesId;
			passingSkillData= source.passingSkillData;
			passingLevel	= source.passingLevel;
			passingPoint	= source.passingPoint;
			skill_1_CondQuestId = source.skill_1_CondQuestId;
			skill_2_CondQuestId = source.skill_2_CondQuestId;
			skill_3_CondQuestId = source.skill_3_CondQuestId;
			skill_1_Unlocked = source.skill_1_Unlocked;
			skill_2_Unlocked = source.skill_2_Unlocked;
			skill_3_Unlocked = source.skill_3_Unlocked;
			regular			= source.regular;
			locked			= source.locked;
			ObtainDate		= source.ObtainDate;
		}

		/// <summary>
		/// Runs after Unity deserializes this object. It post-processes the loaded fields in a
		/// fixed order, starting with the OnAfterDeserialize() method reached from this class.
		/// </summary>
		void ISerializationCallbackReceiver.OnAfterDeserialize()
		{
			OnAfterDeserialize ();
	
			// A passing skill with SkillId 0 is treated as no skill and reset to
			// default(UserPassingSkillData). GetSkillInfo and GetPassingSkillIfNotNullOrEmpty use
			// the same empty rule.
			if( PassingSkillData != null && PassingSkillData.SkillId == 0 )
			{
				PassingSkillData	= default(UserPassingSkillData);
			}
			if( PassingSkillData != null )
			{
				// A passing skill that is kept always gets its mastery and kind forced to
				// SecretBook / ManualSkill, whatever was stored.
				PassingSkillData.MasteryType	= SkillMasteryType.SecretBook;
				PassingSkillData.Type			= SkillTypeKind.ManualSkill;
			}

			// TiesValue is clamped to the GUI maximum before checkSkilCondition runs, because
			// skill unlock checks compare against tiesValue.
			TiesValue = Mathf.Min( TiesValue, MstData.GUISettingsData.TiesValueMax );
			checkSkilCondition();

		}
		
		void ISerializationCallbackReceiver.OnBeforeSerialize()
		{
			OnBeforeSerialize ();
		}

		public override void Init(){}
		/// <summary>
		/// True until this userMonsterId is in UsrData.MonsterConfirmed. Once the getter sees the
		/// id, it caches false and stops checking.
		/// </summary>
		public bool IsNew
		{
			get
			{
				if(_isNew)
				{
					_isNew = !UsrData.MonsterConfirmed.Contains(userMonsterId);
				}
				return _isNew;
			}
			set
			{
				// Setting false records the id as confirmed, and setting true removes it. Either
				// way the confirm data is saved at once, so every assignment writes to storage.
				if(!value)UsrData.MonsterConfirmed.Add(userMonsterId);
				else UsrData.MonsterConfirmed.Remove(userMonsterId);
				UsrData.SaveConfirmData();  
			}
			
		}
		public int GuruguruLevel
		{
			get
			{
				return PassingLevel;
			}
			set
			{
				PassingLevel = value;
			}
		}
		/// <summary>
		/// Progress inside the current guruguru level. PassingPoint holds the running total, and
		/// the level row's TotalConsumedExp is the offset subtracted here and added back by the
		/// setter. Example: PassingPoint 250 with TotalConsumedExp 200 reads as 50.
		/// </summary>
		public int GuruguruExpCurrent
		{
			get
			{
				return PassingPoint - MstData.GuruguruLevelData[ GuruguruLevel ].TotalConsumedExp;
			}
			set
			{
				PassingPoint = value + MstData.GuruguruLevelData[ GuruguruLevel ].TotalConsumedExp;
			}
		}
		/// <summary>
		/// Read from the GuruguruLevelData row indexed by the current PassingLevel, so it changes
		/// as soon as GuruguruLevel is set.
		/// </summary>
		public int GuruguruExpNextLevelUp
		{
			get{return MstData.GuruguruLevelData[ GuruguruLevel ].ExpLevelUp;}
		}
		public int GuruguruExpLimit
		{
			get{return MstData.GuruguruLevelData[ GuruguruLevel ].ExpMax;}
		}
		public UserFriendMonsterData ToUserFriendMonsterData()
		{
			return new UserFriendMonsterData(this);
		}
		/// <summary>獲得経験値</summary>
		public int Exp
		{
			// The exp field stores cumulative experience, while this property exposes only the
			// part earned inside the current level. Example: exp 1200 with ExpTotal 1000 for this
			// rarity and level reads as 200, and setting 300 stores 1300.
			get
			{
				MstMonsterLevelupData	levelup	= MstData.MonsterLevelupCollection[ Rarity, Level ];
				return exp - levelup.ExpTotal;
			}
			set
			{
				MstMonsterLevelupData	levelup	= MstData.MonsterLevelupCollection[ Rarity, Level ];
				exp = value + levelup.ExpTotal;
			}
		}

		/*! 累積EXPとレベルを更新する（EXP合算後に使用） */
		public int ExpTotal
		{
			// Raw cumulative experience. Setting it recomputes level from the levelup table, so
			// use this setter after adding experience, not Exp.
			get
			{
				return exp;
			}
			set
			{
				exp		= value;
				level	= MstData.MonsterLevelupCollection.GetLevel( Rarity, ExpTotal );
			}
		}

		/// <summary>作成データ用のコンストラクタ</summary>
		public static UserMonsterData CreateData( int monster_Id, int level )
		{
			// -1 is not 0, so the userMonsterId == 0 guards below do not blank out the stats of
			// created data; they report master values as for an owned monster.
			return new UserMonsterData( -1, monster_Id, level );
		}

		/// <summary>図鑑モンスターを引いた際のデータ作成</summary>
		public static UserMonsterData CreateBookData( int monster_Id, int level )
		{
			// Picture-book data is built maxed: every pedigree at PEDIGREE_MAX, and every skill
			// slot that has a master skill id marked unlocked.
			UserMonsterData buf = new UserMonsterData( -1, monster_Id, level );
			buf.PedigreeATK = buf.PedigreeDEF = buf.PedigreeHP = buf.PedigreeSPD = PEDIGREE_MAX;
			
			if( buf.MstMonsterData.Skill_1_Id != 0 )
				buf.skill_1_Unlocked = 1;
			if( buf.MstMonsterData.Skill_2_Id != 0 )
				buf.skill_2_Unlocked = 1;
			if( buf.MstMonsterData.Skill_3_Id != 0 )
				buf.skill_3_Unlocked = 1;
			
			return buf;
		}

		/// <summary>個性完成</summary>
		public bool IsPedigreeComplete
		{
			get {
				// Compares the pedigree sum against 12, so it is true only when all four stats are
				// at 3, or when stored values exceed the cap.
				return Pedigree >= PEDIGREE_MAX * 4;
			}
		}
	
		/// <summary>次のレベルまでに必要な経験値</summary>
		public int ExpNext
		{
			get
			{
				// レベルアップデータから返す
				MstMonsterLevelupData levelup	= MstData.MonsterLevelupCollection[ Rarity, Level + 1 ];
				if( levelup == null )
					return 0;
				return levelup.ExpDiff;
			}
		}
		/// <summary>新しく統合された場合true、ｵﾌﾟｼｮﾝの統合で統合された場合にtrueがtrue</summary>
		public bool	IsFirstTime{ get; set; }

		/// <summary>マスタデータ: モンスターデータ</summary>
		public MstMonsterData MstMonsterData
		{
			get
			{
				// Cached on first read; assigning MonsterId afterwards does not refresh this
				// cache.
				if( m_MstMonsterData == null )
					m_MstMonsterData = MstData.MonsterCollection[ MonsterId ];
				return m_MstMonsterData;
			}
		}
		
		/// <summary>名前</summary>
		public string	Name
		{
			get
			{
				// userMonsterId 0 stands for an empty slot. The guarded properties return neutral
				// values (empty name, RarityKind.None, 0, level cap 1) instead of reading master
				// data.
				if(userMonsterId == 0)
					return string.Empty;
				return MstMonsterData.Name;
			}
		}

		/// <summary>希少度</summary>
		new public RarityKind	Rarity
		{
			get
			{
				if(userMonsterId == 0)
					return RarityKind.None;
				return MstMonsterData.Rarity;
			}
		}

		/// <summary>図鑑番号</summary>
		new public int	Number
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return MstMonsterData.Number;
			}
		}

		/// <summary>レベル上限</summary>
		public int	LevelMax
		{
			get
			{
				if( userMonsterId == 0 )
					return 1;
				return MstMonsterData.MaxLevel;
			}
		}

		/// <summary>ポジション</summary>
		public PositionKind	Position
		{
			// Unlike the guarded properties above, this reads master data even when userMonsterId
			// is 0.
			get
			{
				return MstMonsterData.Position;
			}
		}

		/// <summary>サイズ</summary>
		public SizeKind	Size
		{
			get
			{
				return MstMonsterData.Size;
			}
		}
		public bool	RegularFlag
		{
			// Regular and locked are stored as ints; these flags map any non-zero value to true
			// and write back 1 or 0.
			get {return 0 != Regular;}
			set {this.Regular = value ? 1 : 0;}
		}
		public bool	LockedFlag
		{
			get {return 0 != locked;}
			set {this.locked = value ? 1 : 0;}
		}

		/// <summary>コスト</summary>
		new public int	Cost
		{
			get
			{
				return MstMonsterData.Cost;
			}
		}

		/// <summary>属性</summary>
		new public AttributeKind	Attribute
		{
			get
			{
				return MstMonsterData.Attribute;
			}
		}

		/// <summary>種族</summary>
		new public RaceType	Race
		{
			get
			{
				return MstMonsterData.Race;
			}
		}

		/// <summary>パラメータ計算（レベルと限界レベルは呼び出し元で）</summary>
		static int	calcBasicParam( float level, float maxLevel, float minValue, float maxValue, int pedigreeValue )
		{
			// Interpolates linearly between minValue at level 1 and maxValue at maxLevel, then
			// scales by the pedigree bonus in tenths of a percent and rounds up. Example: level
			// 50, maxLevel 99, range 100..1000 gives 550; pedigreeValue 50 scales it by 1.05 to
			// 577.5, returned as 578.
			float result = 0;
			result = ( ( level - 1 ) / ( maxLevel - 1 ) ) * ( maxValue - minValue ) + minValue;
			result *= (100f + ((float)pedigreeValue / 10)) / 100;
			return Mathf.CeilToInt(result);
		}

		/// <summary>
		/// Same interpolation without the pedigree factor, truncated by the int cast instead of
		/// rounded up; Accuracy uses this form.
		/// </summary>
		static int	calcBasicParam( float level, float maxLevel, float minValue, float maxValue )
		{
			float result = 0;
			result = ( ( level - 1 ) / ( maxLevel - 1 ) ) * ( maxValue - minValue ) + minValue;
			
			return (int)result;
		}
		/// <summary>ATK</summary>
		public int ATK
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				// Final stat = level- and pedigree-based value from BaseATK plus the flat add
				// value gained through raising.
				return BaseATK + AddATK;
			}
		}

		/// <summary>DEF</summary>
		public int DEF
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return BaseDEF + AddDEF;
			}
		}

		/// <summary>HP</summary>
		public int HP
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return BaseHP + AddHP;
			}
		}

		/// <summary>SPD</summary>
		public int SPD
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return  BaseSPD + AddSPD;
			}
		}
		/// <summary>ATK</summary>
		public int BaseATK
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				// The pedigree step is first turned into a growth value from the pedigree table
				// for this rarity, and that value feeds calcBasicParam's percentage bonus.
				return
					calcBasicParam( Level, LevelMax, MstMonsterData.AtkMin, MstMonsterData.AtkMax,
						       getPedigreeAtk( PedigreeATK, Rarity ) )
					;
			}
		}

		/// <summary>DEF</summary>
		public int BaseDEF
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return
					calcBasicParam( Level, LevelMax, MstMonsterData.DefMin, MstMonsterData.DefMax,
						       getPedigreeDef( PedigreeDEF, Rarity ) )
						;
			}
		}
		
		/// <summary>HP</summary>
		public int BaseHP
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return
					calcBasicParam( Level, LevelMax, MstMonsterData.HpMin , MstMonsterData.HpMax,
						       getPedigreeHp( PedigreeHP, Rarity )  )
						;
			}
		}
		
		/// <summary>SPD</summary>
		public int BaseSPD
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				return
					calcBasicParam( Level, LevelMax, MstMonsterData.SpdMin, MstMonsterData.SpdMax,
						       getPedigreeSpd( PedigreeSPD, Rarity ) )
						;
			}
		}

		/// <summary>命中率</summary>
		public int Accuracy
		{
			get
			{
				if( userMonsterId == 0 )
					return 0;
				// Accuracy has no pedigree or add component; only level and the master range
				// matter.
				return
					calcBasicParam( Level, LevelMax, MstMonsterData.AccuracyMin, MstMonsterData.AccuracyMax );
			}
		}

		/// <summary>各個性の合計</summary>
		public int Pedigree
		{
			get
			{
				return pedigreeATK + pedigreeDEF + pedigreeHP + pedigreeSPD;
			}
		}

		/// <summary>個性完成</summary>
		public bool PedigreeComplete
		{
			get {
				return Pedigree >= PEDIGREE_MAX*4;
			}
		}

		/// <summary>天性スキルＩＤ</summary>
		public int AbillityId
		{
			get
			{
				// Skill slot 1 backs both AbillityId and SkillId, slot 2 the leader skill and slot
				// 3 the friend skill.
				return MstMonsterData.Skill_1_Id;
			}
		}
		/// <summary>天性スキルＩＤ</summary>
		public int SkillId
		{
			get
			{
				return MstMonsterData.Skill_1_Id;
			}
		}
		/// <summary>リーダースキルＩＤ</summary>
		public int LeaderSkillId
		{
			get
			{
				return MstMonsterData.Skill_2_Id;
			}
		}
		/// <summary>フレンドスキルＩＤ</summary>
		public int FriendSkillId
		{
			get
			{
				return MstMonsterData.Skill_3_Id;
			}
		}
		/// <summary>ゲージ量</summary>
		public int GaugeCount
		{
			get
			{
				// Fixed at 4 for every monster; nothing here reads master data.
				return 4;
			}
		}
		/// <summary>説明文</summary>
		public string Description
		{
			get
			{
				return MstMonsterData.Description;
			}
		}
		/// <summary>リソースＩＤ</summary>
		public int ResourceId
		{
			get
			{
				return MstMonsterData.MonsterResourceId;
			}
		}
		/// <summary>モデル名称</summary>
		public string	ModelName
		{
			get { return MstMonsterData.ModelName; }
		}
		/// <summary>アイコン名称</summary>
		public string	IconName
		{
			get { return MstMonsterData.IconName; }
		}
		/// <summary>ユニットアイコン名称</summary>
		public string	UnitIconName
		{
			get { return MstMonsterData.UnitIconName; }
		}
		
		/// <summary>マスタデータ: 特性データ</summary>
		public MstSkillData Ability
		{
			get
			{
				// Each skill cache is filled once from SkillCollection and kept for the object's
				// lifetime.
				if( m_MstAbilityData == null )
					m_MstAbilityData = MstData.SkillCollection[ AbillityId ];
				return m_MstAbilityData;
			}
		}
		/// <summary>リーダースキルデータ</summary>
		public MstSkillData LeaderAbilityData
		{
			get
			{
				if( this.m_LeaderAbilityData == null )
					this.m_LeaderAbilityData = MstData.SkillCollection[ AbillityId ];
				return this.m_LeaderAbilityData;
			}
		}
		/// <summary>天賦データ</summary>
		public MstSkillData AccessoriesAbilityData
		{
			get
			{
				// Two lookups: AccessoriesId selects the accessory row, and that row's AbillityId
				// selects the skill.
				if( this.m_AccessoriesAbilityData == null )
					this.m_AccessoriesAbilityData = MstData.SkillCollection[ MstData.AccessoriesCollection[AccessoriesId].AbillityId ];
				return this.m_AccessoriesAbilityData;
			}
		}

		/// <summary>幸運の書データ</summary>
		public MstSkillData PassingAbilityData
		{
			get
			{
				if( m_PassingAbilityData == null )
					m_PassingAbilityData = MstData.SkillCollection[ AbillityId ];
				return m_PassingAbilityData;
			}
		}
	
		/// <summary>マスタデータ: 必殺技データ</summary>
		public MstSkillData SkillData
		{
			get
			{
				if( m_SkillData == null )
					m_SkillData = MstData.SkillCollection[ SkillId ];
				return m_SkillData;
			}
		}
		
		/// <summary>マスタデータ: リーダースキルデータ</summary>
		public MstSkillData LeaderSkillData
		{
			get
			{
				if( m_LeaderSkillData == null )
					m_LeaderSkillData = MstData.SkillCollection[ LeaderSkillId ];
				return m_LeaderSkillData;
			}
		}

		/// <summary>マスタデータ: フレンドスキルデータ</summary>
		public MstSkillData FriendSkillData
		{
			get
			{
				if( m_FriendSkillData == null )
					m_FriendSkillData = MstData.SkillCollection[ FriendSkillId ];
				return m_FriendSkillData;
			}
		}
		
		/// <summary>天賦スキルデータ</summary>
		public MstSkillData AccessoriesSkillData
		{
			get
			{
				if( this.m_AccessoriesSkillData == null )
					m_AccessoriesSkillData = MstData.SkillCollection[ MstData.AccessoriesCollection[AccessoriesId].SkillId ];
				return m_AccessoriesSkillData;
			}
		}


		static int getPedigreeAtk( int pedigree, RarityKind rerity )
		{
			// Out-of-range pedigree steps are clamped to 0..3 before indexing the table, so values
			// above the cap give the same growth as 3.
			pedigree = Mathf.Clamp( pedigree , 0, UserMonsterData.PEDIGREE_MAX );
			return MstData.PedigreeCollection[pedigree , rerity].PedigreeIncreaseAtk; //引数の個性の値とレアリティに応じたATK成長値
		}

		static int getPedigreeDef( int pedigree, RarityKind rerity )
		{
			pedigree = Mathf.Clamp( pedigree , 0, UserMonsterData.PEDIGREE_MAX );
			return MstData.PedigreeCollection[pedigree , rerity].PedigreeIncreaseDef; //引数の個性の値とレアリティに応じたDEF成長値
		}
		static int getPedigreeHp( int pedigree, RarityKind rerity )
		{
			pedigree = Mathf.Clamp( pedigree , 0, UserMonsterData.PEDIGREE_MAX );
			return MstData.PedigreeCollection[pedigree , rerity].PedigreeIncreaseHp; //引数の個性の値とレアリティに応じたHP成長値
		}
		static int getPedigreeSpd( int pedigree, RarityKind rerity )
		{
			pedigree = Mathf.Clamp( pedigree , 0, UserMonsterData.PEDIGREE_MAX );
			return MstData.PedigreeCollection[pedigree , rerity].PedigreeIncreaseSpd; //引数の個性の値とレアリティに応じたSPD成長値
		}

		/// <summary>性格関係のデータ</summary>
		public MstMonsterTemperamentData TemperamentData
		{
			get
			{
				// Keyed by both MonsterId and Temperament, and cached on first read, so changing
				// Temperament afterwards keeps the earlier row.
				if(m_temperamentData == null)
					m_temperamentData = MstData.MonsterTemperamentCollection[MonsterId,Temperament];

				return m_temperamentData;
			}
		}
		/// <summary>攻撃的か</summary>
		public int ActionAttack
		{
			get { return TemperamentData.ActionAttack; }
		}
		/// <summary>防御的か</summary>
		public int ActionDefence
		{
			get { return TemperamentData.ActionDefence; }
		}
		/// <summary>回復重視か</summary>
		public int ActionRest
		{
			get { return TemperamentData.ActionRest; }
		}
		/// <summary>チャージ重視</summary>
		public int ActionCharge
		{
			get { return TemperamentData.ActionCharge; }
		}
		/// <summary>怯え</summary>
		public int ActionFear
		{
			get { return TemperamentData.ActionFear; }
		}

		/// <summary>文字列化</summary>
		public override string ToString()
		{
			return string.Format( "{0}:{1}", UserMonsterId, Name );
		}

		public int calcRaiseByGem( int fireGem, int waterGem, int forestGem, int lightGem , int darkGem )
	    {
			// Wraps the five gem counts as item entries in Fire, Water, Forest, Light, Dark order
			// and sums them through the array overload.
			List<UserItemData> items = new List<UserItemData>(new UserItemData[]{
				new UserItemData( ItemUtility.FixedItemId.FireGem, fireGem )		// Fire
				, new UserItemData( ItemUtility.FixedItemId.WaterGem, waterGem )	// Water
				, new UserItemData( ItemUtility.FixedItemId.ForestGem, forestGem )	// Forest
				, new UserItemData( ItemUtility.FixedItemId.LightGem, lightGem )	// Light
				, new UserItemData( ItemUtility.FixedItemId.DarkGem, darkGem )	// Dark
			} );
			return calcRaiseByGem( items.ToArray() );
		}

		/// <summary>StoneIDに対応するStone属性を返す</summary>
		public AttributeKind	getGemAttribute( int itemId )
		{
			// Maps the five fixed gem item ids to their attribute; any other item gives
			// AttributeKind.None.
			switch(itemId)
			{
			case ItemUtility.FixedItemId.FireGem:	return AttributeKind.Fire;
			case ItemUtility.FixedItemId.WaterGem:	return AttributeKind.Water;
			case ItemUtility.FixedItemId.ForestGem:	return AttributeKind.Forest;
			case ItemUtility.FixedItemId.LightGem:	return AttributeKind.Light;
			case ItemUtility.FixedItemId.DarkGem:	return AttributeKind.Dark;
			default:	return AttributeKind.None;
			}
		}
		public int calcRaiseByGem( UserItemData[] gemList )
		{
			int level = 0;
			// Each gem gives Value * count experience, with a 1.5x bonus when its attribute
			// matches this monster's. Example: Value 100, count 3 gives 450 on a matching gem and
			// 300 otherwise; the bonus is truncated per gem stack.
			foreach( UserItemData gem in gemList ) {
				MstItemData gemdata = MstData.ItemCollection[gem.ItemId];
				if ( getGemAttribute(gemdata.ItemId) == this.Attribute) {
					level += (int)(gemdata.Value * gem.ItemNum * 1.5f);
				}
				else {
					level += gemdata.Value * gem.ItemNum;
				}
			}

			return level;
		}

		public int getGemExp(int gemItemId) {
			// Experience from a single gem, using the same 1.5x attribute bonus as calcRaiseByGem.
			MstItemData gemdata = MstData.ItemCollection[gemItemId];
			if ( getGemAttribute(gemdata.ItemId) == this.Attribute) {
				return (int)(gemdata.Value * 1.5f);
			}
			else {
				return gemdata.Value;
			}
		}

		public int calcNeedGemToLevelMax( UserItemData gemItem )
		{
			int value = 0;

			MstItemData gemdata = MstData.ItemCollection[gemItem.ItemId];
			// Starts from what is left to reach the next level, then adds ExpDiff for each levelup
			// entry of this rarity from index Level + 1 to the end of the table.
			int expToNext		= ExpNext - Exp;
			int gemExp			= 0;
			if( getGemAttribute( gemdata.ItemId ) == this.Attribute )
			{
				gemExp = (int)(gemdata.Value * 1.5f);
			}
			else
			{
				gemExp = gemdata.Value;
			}

			MstMonsterLevelupData[] levelups = MstData.MonsterLevelupCollection[Rarity];

			for( int i = this.Level + 1; i < levelups.Length; i++ )
			{
				expToNext += levelups[i].ExpDiff;
			}

			// Returns 0 gems when no experience is left to gain.
			if( expToNext==0) {
				return 0;
			}

			// Ceiling division: each gem gives gemExp, so a remainder needs one more gem. Example:
			// 1000 exp with 300 per gem is 3 rest 100, so 4 gems.
			value = expToNext / gemExp;
			if(expToNext % gemExp != 0) {
				value ++;
			}

			return value;
		}

		public RaiseExp calcRaiseByItem( int[] itemIds )
		{
			// Preview only: the monster itself is not changed. buf starts from the current values
			// and item effects are added on top.
			RaiseExp buf = new RaiseExp(this);
			foreach( int itemId in itemIds ){
				MstItemData data = MstData.ItemCollection[itemId];
				// An item that sets a temperament overwrites the preview temperament, so the last
				// such item in the list wins.
				if(data.Temperament != TemperamentKind.None)
					buf.temperament = data.Temperament;
				
				// Item param types other than the four stats add nothing.
				switch(data.ParamType){
					case ItemParamType.Attack:
						buf.addAtk += data.Value;break;
					case ItemParamType.Defence:
						buf.addDef += data.Value;break;
					case ItemParamType.Hp:
						buf.addHp	+= data.Value;break;
					case ItemParamType.Speed:
						buf.addSpd += data.Value;break;
				}
			}
			// The *_over fields keep the uncapped totals before the add values are clamped to the
			// master caps, so callers can see how much goes past the limit. Items do not change
			// charisma, so charithma_over keeps the current value.
			buf.addAtk_over = buf.addAtk;
			buf.addDef_over = buf.addDef;
			buf.addHp_over = buf.addHp;
			buf.addSpd_over = buf.addSpd;
			buf.charithma_over = buf.charithma;
			buf.addAtk = min(buf.addAtk, MstMonsterData.MaxAddATK);
			buf.addDef = min(buf.addDef, MstMonsterData.MaxAddDEF);
			buf.addHp = min(buf.addHp, MstMonsterData.MaxAddHP);
			buf.addSpd = min(buf.addSpd, MstMonsterData.MaxAddSPD);
			return buf;
		}

		public RaiseExp calcRaiseByMonster( int[] user_monster_ids )
		{
			RaiseExp buf = new RaiseExp(this);
			foreach( int user_monster_id in user_monster_ids){
				// Material monsters are read from UsrData.MonsterCollection by user id. Their add
				// values and charisma are summed onto this monster's values before capping;
				// charisma is capped here as well.
				UserMonsterData data = UsrData.MonsterCollection[user_monster_id];
				buf.addAtk += data.AddATK;
				buf.addDef += data.AddDEF;
				buf.addHp += data.AddHP;
				buf.addSpd += data.AddSPD;
				buf.charithma += data.Charisma;
			}
			buf.addAtk_over = buf.addAtk;
			buf.addDef_over = buf.addDef;
			buf.addHp_over = buf.addHp;
			buf.addSpd_over = buf.addSpd;
			buf.charithma_over = buf.charithma;
			buf.addAtk = min(buf.addAtk, MstMonsterData.MaxAddATK);
			buf.addDef = min(buf.addDef, MstMonsterData.MaxAddDEF);
			buf.addHp = min(buf.addHp, MstMonsterData.MaxAddHP);
			buf.addSpd = min(buf.addSpd, MstMonsterData.MaxAddSPD);
			buf.charithma = min(buf.charithma, MstMonsterData.MaxCharisma);
			return buf;
		}

		private int max( int a, int b )
		{
			return a > b	? a : b;
		}

		private int min( int a, int b )
		{
			return a < b	? a : b;
		}
		/// <summary>ステータスがLimitになったか</summary>
		public bool	IsLimitStrength 
		{
			get
			{
				// True only when the pedigree sum reaches 12 and every add value and charisma is
				// at or above its master cap; any one short stat returns false.
				if(  Pedigree < PEDIGREE_MAX*4)
				{
					return false;
				}
				if(  AddATK < MstMonsterData.MaxAddATK )
				{
					return false;
				}
				if(  AddDEF < MstMonsterData.MaxAddDEF )
				{
					return false;
				}
				if(  AddHP < MstMonsterData.MaxAddHP )
				{
					return false;
				}
				if(  AddSPD < MstMonsterData.MaxAddSPD )
				{
					return false;
				}
				if( Charisma < MstMonsterData.MaxCharisma)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>理論値最大ATK</summary>
		public int	LimitATK
		{
			get
			{
				// Evaluates the base formula at LevelMax with the pedigree at its cap, which gives
				// AtkMax times the best pedigree bonus, then adds the maximum add value.
				int buf = calcBasicParam(LevelMax,LevelMax,MstMonsterData.AtkMin, MstMonsterData.AtkMax, getPedigreeAtk( UserMonsterData.PEDIGREE_MAX, Rarity ) );
				return buf + MstMonsterData.MaxAddATK;
			}
		}
		/// <summary>理論値最大DEF</summary>
		public int	LimitDEF
		{
			get
			{
				int buf = calcBasicParam(LevelMax,LevelMax,MstMonsterData.DefMin, MstMonsterData.DefMax, getPedigreeDef( UserMonsterData.PEDIGREE_MAX, Rarity ) );
				return buf + MstMonsterData.MaxAddDEF;
			}
		}
		/// <summary>理論値最大HP</summary>
		public int	LimitHP
		{
			get
			{
				int buf = calcBasicParam(LevelMax,LevelMax,MstMonsterData.HpMin, MstMonsterData.HpMax, getPedigreeHp( UserMonsterData.PEDIGREE_MAX, Rarity ) );
				return buf + MstMonsterData.MaxAddHP;
			}
		}
		/// <summary>理論値最大SPD</summary>
		public int	LimitSPD
		{
			get
			{
				int buf = calcBasicParam(LevelMax,LevelMax,MstMonsterData.SpdMin, MstMonsterData.SpdMax, getPedigreeSpd( UserMonsterData.PEDIGREE_MAX, Rarity ) );
				return buf + MstMonsterData.MaxAddSPD;
			}
		}
		/// <summary>強化値が上限に達しているか</summary>
		public bool isAddAtkLimit
		{
			get
			{
				return AddATK >= MstMonsterData.MaxAddATK;
			}
		}
		public bool isAddDefLimit
		{
			get
			{
				return AddDEF >= MstMonsterData.MaxAddDEF;
			}
		}
		public bool isAddHpLimit
		{
			get
			{
				return AddHP >= MstMonsterData.MaxAddHP;
			}
		}
		public bool isAddSpdLimit
		{
			get
			{
				return AddSPD >= MstMonsterData.MaxAddSPD;
			}
		}

		/// <summary>強化上限までに必要なアイテムの使用回数</summary>
		public int	RaiseToLimitByItem( int itemId )
		{
			int num = 0;
			MstItemData data = MstData.ItemCollection[itemId];
			// Number of uses of one item needed to reach the add cap of the stat it raises, by
			// ceiling division. Example: cap 100, current 30, Value 20 gives (70 + 19) / 20 = 4.
			// Items for other param types give 0.
			switch( data.ParamType )
			{
			case ItemParamType.Attack:
				int addAtkLimit = MstMonsterData.MaxAddATK;
				num = (addAtkLimit - AddATK + data.Value - 1)/ data.Value;
				break;
			case ItemParamType.Defence:
				int addDefLimit = MstMonsterData.MaxAddDEF;
				num = (addDefLimit - AddDEF + data.Value - 1)/ data.Value;
				break;
			case ItemParamType.Hp:
				int addHpLimit = MstMonsterData.MaxAddHP;
				num = (addHpLimit - AddHP + data.Value - 1)/ data.Value;
				break;
			case ItemParamType.Speed:
				int addSpdLimit = MstMonsterData.MaxAddSPD;
				num = (addSpdLimit - AddSPD + data.Value - 1)/ data.Value;
				break;
			}
			return num;
		}
		
		public RaiseExp	calcRaise	( int addExp )
		{
			// Preview of gaining addExp: the start is current level plus in-level Exp plus addExp,
			// and calcLevel gets buf.exp by ref, so it can rewrite it alongside the returned
			// level.
			RaiseExp buf = new RaiseExp(this);
			buf.level = Level;
			buf.exp = Exp + addExp;
			buf.level = MstData.MonsterLevelupCollection.calcLevel(Rarity,buf.level,ref buf.exp);

			return buf;
		}

		public bool DumpHP
		{
			set
			{
				_dumpHP = value;
				// Setting true immediately writes the HP table; setting false only clears the
				// flag.
				if(value)
				{
					dumpHp();
				}
			}
			get
			{
				return _dumpHP;
			}
		}

		private void dumpHp()
		{
			MstMonsterData mst = MstMonsterData;
			// Writes "<Name>-HP.csv" relative to the working directory. There is one row per level
			// from 1 to LevelMax and one column for each pedigree step 0..3, holding base HP
			// without add values.
			using(System.IO.StreamWriter writer = new System.IO.StreamWriter(string.Format("{0}-HP.csv",Name)))
			{
				writer.WriteLine("LEVEL,P:0,P:1,P:2,P:3");
				for(int i= 1;i<=LevelMax;i++)
				{
					string line = i.ToString();
					for(int j = 0;j<=3;j++)
					{
						int hp = calcBasicParam(i, LevelMax, mst.HpMin, mst.HpMax, getPedigreeHp(j,Rarity));
						line = line + "," + hp.ToString();
					}
					writer.WriteLine(line);
				}
			}
		}

		/// <summary>攻撃タイプ</summary>
		public AttackType AttackType
		{
			get{ return MstMonsterData.TypeAtk; }
		}

		public UserPassingSkillData GetPassingSkillIfNotNullOrEmpty()
		{
			// Both a missing passing skill and one with SkillId 0 count as empty and give null.
			if( PassingSkillData == null )
				return null;
			
			if( PassingSkillData.SkillId == 0 )
				return null;
			
			return PassingSkillData;
		}

		/* ================================================================================ */
		/*  午前チーム対応                                                                  */
		/* ================================================================================ */
		
		/// <summary>スキル情報</summary>
		public UserSkillInfo[]	SkillInfo
		{
			get { return GetSkillInfo(); }
		}		

		/// <summary>スキル情報</summary>
		public UserSkillInfo[]	GetSkillInfo(bool unlockedOnly = false)
		{
			// Builds entries numbered 1 to 3 for the master skill slots whose id is non-zero. With
			// unlockedOnly, locked slots are left out.
			List<UserSkillInfo> skillInfo = new List<UserSkillInfo>();
			MstMonsterData mst = MstMonsterData;
			if(mst.Skill_1_Id != 0)
			{
				UserSkillInfo info = new UserSkillInfo(this,1,MstData.SkillCollection[mst.Skill_1_Id],skill_1_Unlocked != 0,mst.Skill_1_CondLevel, mst.Skill_1_CondTies, mst.Skill_1_CondQuestId,skill_1_CondQuestId);
				if( !unlockedOnly || info.IsUnlocked )
				skillInfo.Add( info );
			}
			if(mst.Skill_2_Id != 0){
				UserSkillInfo info = new UserSkillInfo(this,2,MstData.SkillCollection[mst.Skill_2_Id],skill_2_Unlocked != 0,mst.Skill_2_CondLevel,mst.Skill_2_CondTies, mst.Skill_2_CondQuestId,skill_2_CondQuestId);
				if( !unlockedOnly || info.IsUnlocked )
				skillInfo.Add( info );
			}
			if(mst.Skill_3_Id != 0){
				UserSkillInfo info = new UserSkillInfo(this,3,MstData.SkillCollection[mst.Skill_3_Id],skill_3_Unlocked != 0,mst.Skill_3_CondLevel,mst.Skill_3_CondTies, mst.Skill_3_CondQuestId,skill_3_CondQuestId);
				if( !unlockedOnly || info.IsUnlocked )
				skillInfo.Add( info );
			}
			// The passing skill is added as number 4 and always counts as unlocked, so
			// unlockedOnly never removes it.
			if( PassingSkillData != null && PassingSkillData.SkillId != 0 ) {
				skillInfo.Add( new UserSkillInfo( this, 4, PassingSkillData, true, 0,0,0,0 ) );
			}
			return skillInfo.ToArray();
		}

		internal void checkSkilCondition()
		{
			// Unlocks slots from current level and ties. A slot whose condQuestId is set while
			// unlockQuestId is still 0 is skipped. Flags are only ever raised to 1 here, never
			// cleared, and the passing skill (number 4) matches no case.
			UserSkillInfo[] skillInfo = GetSkillInfo();
			foreach(UserSkillInfo info in skillInfo)
			{
				if(info.condQuestId != 0 && info.unlockQuestId == 0){
					continue;
				}
				if(info.condLevel <= level && info.condTies <= tiesValue)
				{
				   info.isUnlocked = true;
					switch(info.Number)
					{
						case 1:
							skill_1_Unlocked = 1;
							break;
						case 2:
							skill_2_Unlocked = 1;
							break;
						case 3:
							skill_3_Unlocked = 1;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Like checkSkilCondition, but it looks only at locked slots and returns just the ones
		/// this call unlocked. The questId argument lets a quest-gated slot pass its quest gate
		/// when it equals condQuestId; with the default 0, only slots without an unmet quest gate
		/// can unlock.
		/// </summary>
		internal UserSkillInfo[]	updateSkilInfo( int questId = 0 )
		{
			List<UserSkillInfo> skillInfo = new List<UserSkillInfo>();
			UserSkillInfo[] orgSkillInfo = GetSkillInfo();
			foreach(UserSkillInfo info in orgSkillInfo)
			{
				
				if(!info.isUnlocked)
				{
					if(info.condQuestId != 0 && info.condQuestId != questId && info.unlockQuestId == 0){
						continue;
					}
					if(info.condLevel <= level && info.condTies <= tiesValue)
					{
						info.isUnlocked = true;
						switch(info.Number)
						{
						case 1:
							skill_1_Unlocked = 1;
							break;
						case 2:
							skill_2_Unlocked = 1;
							break;
						case 3:
							skill_3_Unlocked = 1;
							break;
						}
						skillInfo.Add(info);
					}
				}
			}
			return  skillInfo.ToArray();
		}

		/// <summary>スキル情報</summary>
		internal UserSkillInfo[]	GetSkillInfo( PelraVan.Battle.UnitBase unitBase )
		{
			// Battle variant: builds entries bound to unitBase, keeps only unlocked master slots,
			// and always appends the passing skill as number 4.
			List<UserSkillInfo> skillInfo = new List<UserSkillInfo>();
			MstMonsterData mst = MstMonsterData;
			if(mst.Skill_1_Id != 0)
			{
				UserSkillInfo info = new UserSkillInfo(unitBase, this,1,MstData.SkillCollection[mst.Skill_1_Id],skill_1_Unlocked != 0,mst.Skill_1_CondLevel,mst.Skill_1_CondTies,mst.Skill_1_CondQuestId,skill_1_CondQuestId);
				if( info.IsUnlocked )
					skillInfo.Add( info );
			}
			if(mst.Skill_2_Id != 0){
				UserSkillInfo info = new UserSkillInfo(unitBase, this,2,MstData.SkillCollection[mst.Skill_2_Id],skill_2_Unlocked != 0,mst.Skill_2_CondLevel,mst.Skill_2_CondTies,mst.Skill_2_CondQuestId,skill_2_CondQuestId);
				if( info.IsUnlocked )
					skillInfo.Add( info );
			}
			if(mst.Skill_3_Id != 0){
				UserSkillInfo info = new UserSkillInfo(unitBase, this,3,MstData.SkillCollection[mst.Skill_3_Id],skill_3_Unlocked != 0,mst.Skill_3_CondLevel,mst.Skill_3_CondTies,mst.Skill_3_CondQuestId,skill_3_CondQuestId);
				if( info.IsUnlocked )
					skillInfo.Add( info );
			}
			if( PassingSkillData != null && PassingSkillData.SkillId != 0 ) {
				skillInfo.Add( new UserSkillInfo( unitBase, this, 4, PassingSkillData, true, 0,0,0,0 ) );
			}
			return skillInfo.ToArray();
		}

		#region 合技
		/// <summary>
		/// 合技スキルの情報を作る
		/// </summary>
		public UserSkillInfo createCombinationSkillInfo( PelraVan.Battle.UnitBase unitBase ){
			return new UserSkillInfo();
		}
		#endregion


		/// <summary>
		/// Growth preview snapshot. It holds everything needed to recompute stats after raising
		/// without touching the monster; exp is the in-level value, as in Exp.
		/// </summary>
		public struct RaiseExp {
			
			/// <summary>適正のあるレベル</summary>
			public int level;
			/// <summary>適正のあるEXP</summary>
			public int exp;
			/// <summary>レベルの限界</summary>
			public int maxLevel;
			public RarityKind rarity;
			public int minAtk;
			public int maxAtk;
			public int minDef;
			public int maxDef;
			public int minHp;
			public int maxHp;
			public int minSpd;
			public int maxSpd;
			public int addAtk;
			public int addDef;
			public int addHp;
			public int addSpd;
			public int pedigreeAtk;
			public int pedigreeDef;
			public int pedigreeHp;
			public int pedigreeSpd;
			public int charithma;
			public int maxCharithma;
			public int tiesValue;
			public TemperamentKind temperament;
			public int addAtk_over;
			public int addDef_over;
			public int addHp_over;
			public int addSpd_over;
			public int charithma_over;

			public RaiseExp(UserMonsterData mons){
				this.level = mons.Level;
				this.exp = mons.Exp;
				this.rarity = mons.Rarity;
				this.maxLevel = mons.MstMonsterData.MaxLevel;
				this.minAtk = mons.MstMonsterData.AtkMin;
				this.maxAtk = mons.MstMonsterData.AtkMax;
				this.minDef = mons.MstMonsterData.DefMin;
				this.maxDef = mons.MstMonsterData.DefMax;
				this.minHp = mons.MstMonsterData.HpMin;
				this.maxHp = mons.MstMonsterData.HpMax;
				this.minSpd = mons.MstMonsterData.SpdMin;
				this.maxSpd = mons.MstMonsterData.SpdMax;
				this.addAtk = mons.AddATK;
				this.addDef = mons.AddDEF;
				this.addHp = mons.AddHP;
				this.addSpd = mons.AddSPD;
				this.pedigreeAtk = mons.PedigreeATK;
				this.pedigreeDef = mons.PedigreeDEF;
				this.pedigreeHp = mons.PedigreeHP;
				this.pedigreeSpd = mons.PedigreeSPD;
				this.charithma = mons.Charisma;
				this.maxCharithma = mons.MstMonsterData.MaxCharisma;
				this.tiesValue = mons.TiesValue;
				this.temperament = mons.Temperament;
				// The *_over fields start equal to the current values; the calcRaise* methods
				// overwrite them with uncapped totals.
				this.addAtk_over = this.addAtk;
				this.addDef_over = this.addDef;
				this.addHp_over = this.addHp;
				this.addSpd_over = this.addSpd;
				this.charithma_over = this.charithma;

			}
			
			
			public int atk
			{
				// Same formula as BaseATK plus add, but on the preview's level and pedigree, so
				// results match the monster's own stats for the same inputs.
				get { return   calcBasicParam( level, maxLevel, minAtk, maxAtk,getPedigreeAtk( pedigreeAtk, rarity ) ) + addAtk;}
			}
			public int def
			{
				get { return   calcBasicParam( level, maxLevel, minDef, maxDef,getPedigreeDef( pedigreeDef, rarity ) ) + addDef;}
			}
			public int hp
			{
				get { return   calcBasicParam( level, maxLevel, minHp, maxHp,getPedigreeHp( pedigreeHp, rarity ) ) + addHp;}
			}
			public int spd 
			{
				get { return   calcBasicParam( level, maxLevel, minSpd , maxSpd,getPedigreeSpd( pedigreeSpd, rarity ) ) + addSpd;}
			}
			public int pedigree
			{
				get { return pedigreeAtk + pedigreeDef + pedigreeHp + pedigreeSpd;}
			}
			public int Pedigree
			{
				get { return pedigreeAtk + pedigreeDef + pedigreeHp + pedigreeSpd;}
			}
			public bool PedigreeComplete
			{
				get {
					// 3 * 4 = 12 matches PEDIGREE_MAX * 4 used by the monster's own completion
					// check.
					return Pedigree >= 3*4;
				}
			}
		}

	}
}
