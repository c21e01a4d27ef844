/*
 * Carries one owned monster's record in fields Unity's serializer writes and reads: ids, level and
 * EXP, two sets of ATK/DEF/HP/SPD modifiers, temperament, charisma, ties value, equipment,
 * passive-skill data, three skill quest conditions with their unlock values, the obtain date, and
 * regular and lock values. Most properties pass values through unchanged, and temperament is kept
 * as an int and cast to an enum. The obtain date needs conversion because Unity's serializer does
 * not handle System.DateTime. It lives in m_obtainDate, and OnBeforeSerialize turns it into the
 * string obtainDate while OnAfterDeserialize parses it back. ObtainDate exposes only the DateTime.
 */
using UnityEngine;


namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserMonsterData : JSONSerialize, ISerializationCallbackReceiver
	{

		[SerializeField]
		protected int userId;					/// <summary>ユーザーID</summary>
		[SerializeField]
		protected int userMonsterId;					/// <summary>ユーザー魔物ID</summary>
		[SerializeField]
		protected int monsterId;					/// <summary>マスター魔物ID</summary>
		[SerializeField]
		protected int level;					/// <summary>レベル</summary>
		[SerializeField]
		protected int exp;					/// <summary>EXP</summary>
		/// <summary>
		/// The pedigree and add fields are separate per-stat values; nothing in this class adds
		/// them together or checks their range.
		/// </summary>
		[SerializeField]
		protected int pedigreeATK;					/// <summary>血統補正ATK</summary>
		[SerializeField]
		protected int pedigreeDEF;					/// <summary>血統補正DEF</summary>
		[SerializeField]
		protected int pedigreeHP;					/// <summary>血統補正HP</summary>
		[SerializeField]
		protected int pedigreeSPD;					/// <summary>血統補正SPD</summary>
		[SerializeField]
		protected bool specialPedigree;					/// <summary>特殊親個体フラグ</summary>
		[SerializeField]
		protected int addATK;					/// <summary>訓練補正ATK</summary>
		[SerializeField]
		protected int addDEF;					/// <summary>訓練補正DEF</summary>
		[SerializeField]
		protected int addHP;					/// <summary>訓練補正HP</summary>
		[SerializeField]
		protected int addSPD;					/// <summary>訓練補正SPD</summary>
		/// <summary>
		/// Kept as int; the Temperament property casts it without checking that the number names a
		/// TemperamentKind member.
		/// </summary>
		[SerializeField]
		protected int temperament;					/// <summary>性格</summary>
		[SerializeField]
		protected int charisma;					/// <summary>カリスマ</summary>
		[SerializeField]
		protected int tiesValue;					/// <summary>親愛度</summary>
		[SerializeField]
		protected int accessoriesId;					/// <summary>装備中アイテムID</summary>
		/// <summary>
		/// The property hands this field out as it is; whether a change a caller makes to it also
		/// changes this record depends on whether UserPassingSkillData is a class or a struct.
		/// </summary>
		[SerializeField]
		protected PelraVan.UserPassingSkillData passingSkillData;					/// <summary>セット中パッシブスキルUserId保存</summary>
		[SerializeField]
		protected int passingLevel;					/// <summary>セット中パッシブスキルレベル保存</summary>
		[SerializeField]
		protected int passingPoint;					/// <summary>パッシブスキルポイント保存</summary>
		[SerializeField]
		protected int skill_1_CondQuestId;					/// <summary>スキル発動条件であるクエストID</summary>
		[SerializeField]
		protected int skill_2_CondQuestId;					/// <summary>スキル発動条件であるクエストID</summary>
		[SerializeField]
		protected int skill_3_CondQuestId;					/// <summary>スキル発動条件であるクエストID</summary>
		/// <summary>
		/// The unlock values are ints, not bools; the properties store and return any number
		/// without checking it.
		/// </summary>
		[SerializeField]
		protected int skill_1_Unlocked;					/// <summary>スキル発動条件クエストを進行するとモンスタースキル1が解放されたかのフラグ</summary>
		[SerializeField]
		protected int skill_2_Unlocked;					/// <summary>スキル発動条件クエストを進行するとモンスタースキル2が解放されたかのフラグ</summary>
		[SerializeField]
		protected int skill_3_Unlocked;					/// <summary>スキル発動条件クエストを進行するとモンスタースキル3が解放されたかのフラグ</summary>
		/// <summary>
		/// Text form of the obtain date, and the only date value Unity actually writes. It is
		/// filled by OnBeforeSerialize and set back to null by OnAfterDeserialize once it has been
		/// parsed.
		/// </summary>
		[SerializeField]
		private string obtainDate;					/// <summary>個体取得日</summary>
		/// <summary>
		/// Neither public nor [SerializeField], so Unity's serializer skips it; only the two
		/// callbacks move its value to and from obtainDate. Until it is set or parsed it holds
		/// default(DateTime).
		/// </summary>
		protected System.DateTime m_obtainDate;
		[SerializeField]
		protected int regular;					/// <summary>レギュラーフラグ</summary>
		[SerializeField]
		protected int locked;					/// <summary>ロックフラグ</summary>


		/// ---
		/// <summary>コンストラクタ</summary>
		/// ---
		public UserMonsterData()
		{
			Init();
		}


		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// ユーザーID
		// ---------------------------------------------
		public int UserId
		{
			get { return this.userId; }
			set { this.userId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// ユーザー魔物ID
		// ---------------------------------------------
		public int UserMonsterId
		{
			get { return this.userMonsterId; }
			set { this.userMonsterId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// マスター魔物ID
		// ---------------------------------------------
		public int MonsterId
		{
			get { return this.monsterId; }
			set { this.monsterId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// レベル
		// ---------------------------------------------
		public int Level
		{
			get { return this.level; }
			set { this.level = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// EXP
		// ---------------------------------------------
		public int Exp
		{
			get { return this.exp; }
			set { this.exp = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 血統補正ATK
		// ---------------------------------------------
		public int PedigreeATK
		{
			get { return this.pedigreeATK; }
			set { this.pedigreeATK = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 血統補正DEF
		// ---------------------------------------------
		public int PedigreeDEF
		{
			get { return this.pedigreeDEF; }
			set { this.pedigreeDEF = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 血統補正HP
		// ---------------------------------------------
		public int PedigreeHP
		{
			get { return this.pedigreeHP; }
			set { this.pedigreeHP = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 血統補正SPD
		// ---------------------------------------------
		public int PedigreeSPD
		{
			get { return this.pedigreeSPD; }
			set { this.pedigreeSPD = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 特殊親個体フラグ
		// ---------------------------------------------
		public bool SpecialPedigree
		{
			get { return this.specialPedigree; }
			set { this.specialPedigree = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 訓練補正ATK
		// ---------------------------------------------
		public int AddATK
		{
			get { return this.addATK; }
			set { this.addATK = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 訓練補正DEF
		// ---------------------------------------------
		public int AddDEF
		{
			get { return this.addDEF; }
			set { this.addDEF = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 訓練補正HP
		// ---------------------------------------------
		public int AddHP
		{
			get { return this.addHP; }
			set { this.addHP = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 訓練補正SPD
		// ---------------------------------------------
		public int AddSPD
		{
			get { return this.addSPD; }
			set { this.addSPD = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 性格
		// ---------------------------------------------
		public TemperamentKind Temperament
		{
			// Unchecked cast, as with the other enum-backed fields: any stored int comes back as a
			// TemperamentKind.
			get { return (TemperamentKind)this.temperament; }
			set { this.temperament = (int)value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// カリスマ
		// ---------------------------------------------
		public int Charisma
		{
			get { return this.charisma; }
			set { this.charisma = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 親愛度
		// ---------------------------------------------
		public int TiesValue
		{
			get { return this.tiesValue; }
			set { this.tiesValue = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 装備中アイテムID
		// ---------------------------------------------
		public int AccessoriesId
		{
			get { return this.accessoriesId; }
			set { this.accessoriesId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// セット中パッシブスキルUserId保存
		// ---------------------------------------------
		public PelraVan.UserPassingSkillData PassingSkillData
		{
			get { return this.passingSkillData; }
			set { this.passingSkillData = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// セット中パッシブスキルレベル保存
		// ---------------------------------------------
		public int PassingLevel
		{
			get { return this.passingLevel; }
			set { this.passingLevel = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// パッシブスキルポイント保存
		// ---------------------------------------------
		public int PassingPoint
		{
			get { return this.passingPoint; }
			set { this.passingPoint = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発動条件であるクエストID
		// ---------------------------------------------
		public int Skill_1_CondQuestId
		{
			get { return this.skill_1_CondQuestId; }
			set { this.skill_1_CondQuestId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発動条件であるクエストID
		// ---------------------------------------------
		public int Skill_2_CondQuestId
		{
			get { return this.skill_2_CondQuestId; }
			set { this.skill_2_CondQuestId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発動条件であるクエストID
		// ---------------------------------------------
		public int Skill_3_CondQuestId
		{
			get { return this.skill_3_CondQuestId; }
			set { this.skill_3_CondQuestId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発動条件クエストを進行するとモンスタースキル1が解放されたかのフラグ
		// ---------------------------------------------
		public int Skill_1_Unlocked
		{
			get { return this.skill_1_Unlocked; }
			set { this.skill_1_Unlocked = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発動条件クエストを進行するとモンスタースキル2が解放されたかのフラグ
		// ---------------------------------------------
		public int Skill_2_Unlocked
		{
			get { return this.skill_2_Unlocked; }
			set { this.skill_2_Unlocked = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発動条件クエストを進行するとモンスタースキル3が解放されたかのフラグ
		// ---------------------------------------------
		public int Skill_3_Unlocked
		{
			get { return this.skill_3_Unlocked; }
			set { this.skill_3_Unlocked = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 個体取得日
		// ---------------------------------------------
		public System.DateTime ObtainDate
		{
			// Reads and writes the DateTime, not the string. A value set here reaches the
			// serialized text only when OnBeforeSerialize next runs.
			get { return this.m_obtainDate; }
			set { this.m_obtainDate = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// レギュラーフラグ
		// ---------------------------------------------
		public int Regular
		{
			get { return this.regular; }
			set { this.regular = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// ロックフラグ
		// ---------------------------------------------
		public int Locked
		{
			get { return this.locked; }
			set { this.locked = value; }
		}


		/// <summary>インスを補充する処理</summary>
		public void OnAfterDeserialize()
		{
			// A null string leaves m_obtainDate untouched, so a record deserialized without date
			// text keeps whatever date it already held.
			if (obtainDate != null)
			{
			// DateTime.Parse uses the current culture and throws FormatException on text it cannot
			// read. If it throws, the method leaves here, m_obtainDate keeps its old value and
			// obtainDate is not cleared. Text that carries an offset, as OnBeforeSerialize writes
			// it, is converted to local time.
			m_obtainDate = System.DateTime.Parse(obtainDate);
			}
			// After parsing, the DateTime is the only copy of the date kept in memory.
			// OnBeforeSerialize rebuilds the text from it, so changes made through ObtainDate are
			// what get saved.
			obtainDate = null;
		}


		/// <summary>インスを保存する処理</summary>
		public void OnBeforeSerialize()
		{
			// Writes the date to the second followed by a ±hh:mm offset, for example text ending
			// in "T14:03:27+09:00" for a time in UTC+9. Fractions of a second are dropped, so a
			// save and load loses them. A Utc-kind value gets +00:00, and other kinds get the
			// local zone's offset.
			obtainDate = m_obtainDate.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}


	}
}
