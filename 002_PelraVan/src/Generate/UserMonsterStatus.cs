/*
 * Holds one owned monster's record for serialization: ids, level and experience, pedigree and
 * added stat values, temperament, charisma, ties, equipment, passing values, three skill quest
 * conditions with unlock flags, the obtain date, and the regular and locked values. The properties
 * mostly pass the [SerializeField] fields straight through. The obtain date is the exception. The
 * serializer only sees a string, and the two ISerializationCallbackReceiver methods turn that
 * string into the DateTime that ObtainDate exposes after a load, and back into a string before a
 * save.
 */
using UnityEngine;

namespace PelraVan.Generate {

/// <summary>ユーザーモンスターデータ</summary>
[System.Serializable]
public class UserMonsterStatus : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int userId;             // ユーザID
	[SerializeField]
	protected int userMonsterId;      // ユーザモンスターID
	[SerializeField]
	protected int monsterId;          // モンスターID
	[SerializeField]
	protected int level;              // レベル
	[SerializeField]
	protected int exp;                // 経験値累計
	[SerializeField]
	protected int pedigreeATK;        // 才能開花_攻撃力
	[SerializeField]
	protected int pedigreeDEF;        // 才能開花_防御力
	[SerializeField]
	protected int pedigreeHP;         // 才能開花_体力
	[SerializeField]
	protected int pedigreeSPD;        // 才能開花_速度
	[SerializeField]
	protected bool specialPedigree;	// カンスト開花フラグ
	[SerializeField]
	protected int addATK;             // 才能開花後_追加攻撃力
	[SerializeField]
	protected int addDEF;             // 才能開花後_追加防御力
	[SerializeField]
	protected int addHP;              // 才能開花後_追加体力
	[SerializeField]
	protected int addSPD;             // 才能開花後_追加速度
	[SerializeField]
	protected int temperament;        // 気質
	[SerializeField]
	protected int charisma;           // 魅力値
	[SerializeField]
	protected int tiesValue;          // 絆値
	[SerializeField]
	protected int accessoriesId;      // 装備ID
	[SerializeField]
	protected int passingLevel;       // 継魂レベル
	[SerializeField]
	protected int passingPoint;       // 継魂ポイント
	[SerializeField]
	protected int skill_1_CondQuestId; // スキル1解放に必要なクエストID
	[SerializeField]
	protected int skill_2_CondQuestId; // スキル2解放に必要なクエストID
	[SerializeField]
	protected int skill_3_CondQuestId; // スキル3解放に必要なクエストID
	[SerializeField]
	protected int skill_1_Unlocked;   // スキル1解放済みフラグ
	[SerializeField]
	protected int skill_2_Unlocked;   // スキル2解放済みフラグ
	[SerializeField]
	protected int skill_3_Unlocked;   // スキル3解放済みフラグ
	/// <summary>
	/// Wire form of the obtain date. It is null between a load and the next save because
	/// OnAfterDeserialize clears it, so read ObtainDate instead.
	/// </summary>
	[SerializeField]
	private string obtainDate;        // 獲得日
	/// <summary>
	/// Not marked [SerializeField], and Unity does not serialize DateTime, so this value reaches
	/// storage only through obtainDate.
	/// </summary>
	protected System.DateTime	m_obtainDate;
	[SerializeField]
	protected int regular;            // レギュラー登録
	[SerializeField]
	protected int locked;             // ロック

	/// <summary>ユーザーモンスターデータの初期化</summary>
	public UserMonsterStatus()
	{
		// Init is inherited from JSONSerialize; no field in this class has an initializer.
		Init();
	}
	/// <summary>ユーザID</summary>
	public int UserId
	{
		get{ return userId; }
		set{ userId = value; }
	}
	/// <summary>ユーザモンスターID</summary>
	public int UserMonsterId
	{
		get{ return userMonsterId; }
		set{ userMonsterId = value; }
	}
	/// <summary>モンスターID</summary>
	public int MonsterId
	{
		get{ return monsterId; }
		set{ monsterId = value; }
	}
	/// <summary>レベル</summary>
	public int Level
	{
		get{ return level; }
		set{ level = value; }
	}
	/// <summary>経験値</summary>
	public int Exp
	{
		get{ return exp; }
		set{ exp = value; }
	}
	/// <summary>才能開花_攻撃力</summary>
	public int PedigreeATK
	{
		get{ return pedigreeATK; }
		set{ pedigreeATK = value; }
	}
	/// <summary>才能開花_防御力</summary>
	public int PedigreeDEF
	{
		get{ return pedigreeDEF; }
		set{ pedigreeDEF = value; }
	}
	/// <summary>才能開花_体力</summary>
	public int PedigreeHP
	{
		get{ return pedigreeHP; }
		set{ pedigreeHP = value; }
	}
	/// <summary>才能開花_素早さ</summary>
	public int PedigreeSPD
	{
		get{ return pedigreeSPD; }
		set{ pedigreeSPD = value; }
	}
	/// <summary>才能開花後_追加攻撃力</summary>
	public int AddATK
	{
		get{ return addATK; }
		set{ addATK = value; }
	}
	/// <summary>才能開花後_追加防御力</summary>
	public int AddDEF
	{
		get{ return addDEF; }
		set{ addDEF = value; }
	}
	/// <summary>才能開花後_追加体力</summary>
	public int AddHP
	{
		get{ return addHP; }
		set{ addHP = value; }
	}
	/// <summary>才能開花後_追加素早さ</summary>
	public int AddSPD
	{
		get{ return addSPD; }
		set{ addSPD = value; }
	}
	/// <summary>気質</summary>
	public TemperamentKind	Temperament
	{
		// Unchecked cast: an int with no matching TemperamentKind member comes back as that raw
		// number instead of failing.
		get{ return (TemperamentKind)temperament; }
		set{ temperament = (int)value; }
	}
	/// <summary>魅力値</summary>
	public int Charisma
	{
		get{ return charisma; }
		set{ charisma = value; }
	}
	/// <summary>絆値</summary>
	public int TiesValue
	{
		get{ return tiesValue; }
		set{ tiesValue = value; }
	}
	/// <summary>装備ID</summary>
	public int AccessoriesId
	{
		get{ return accessoriesId; }
		set{ accessoriesId = value; }
	}
	/// <summary>継魂レベル</summary>
	public int PassingLevel
	{
		get { return passingLevel; }
		set { passingLevel = value; }
	}
	/// <summary>継魂ポイント</summary>
	public int PassingPoint
	{
		get { return passingPoint; }
		set { passingPoint = value; }
	}
	/// <summary>スキル1解放に必要なクエストID</summary>
	public int Skill_1_CondQuestId
	{
		get{ return skill_1_CondQuestId; }
		set{ skill_1_CondQuestId = value; }
	}
	/// <summary>スキル2解放に必要なクエストID</summary>
	public int Skill_2_CondQuestId
	{
		get{ return skill_2_CondQuestId; }
		set{ skill_2_CondQuestId = value; }
	}
	/// <summary>スキル3解放に必要なクエストID</summary>
	public int Skill_3_CondQuestId
	{
		get{ return skill_3_CondQuestId; }
		set{ skill_3_CondQuestId = value; }
	}
	/// <summary>スキル1解放済みフラグ</summary>
	public int Skill_1_Unlocked
	{
		get{ return skill_1_Unlocked; }
		set{ skill_1_Unlocked = value; }
	}
	/// <summary>スキル2解放済みフラグ</summary>
	public int Skill_2_Unlocked
	{
		get{ return skill_2_Unlocked; }
		set{ skill_2_Unlocked = value; }
	}
	/// <summary>スキル3解放済みフラグ</summary>
	public int Skill_3_Unlocked
	{
		get{ return skill_3_Unlocked; }
		set{ skill_3_Unlocked = value; }
	}
	/// <summary>獲得日</summary>
	public System.DateTime ObtainDate
	{
		get{ return m_obtainDate; }
		set{ m_obtainDate = value; }
	}
	/// <summary>レギュラー登録</summary>
	public int Regular
	{
		get{ return regular; }
		set{ regular = value; }
	}
	/// <summary>ロック</summary>
	public int Locked
	{
		get{ return locked; }
		set{ locked = value; }
	}


/// <summary>保存されているデータを読み込んだ後に呼ばれる</summary>
public void OnAfterDeserialize()
{
	// Null means the data carried no date, and m_obtainDate keeps its current value. Any other
	// text goes through DateTime.Parse with the current culture and throws FormatException if it
	// cannot be read. An offset in the text, as OnBeforeSerialize writes, converts the result to
	// local time.
	if (obtainDate != null)
		m_obtainDate = System.DateTime.Parse( obtainDate);
	// Dropping the string leaves m_obtainDate as the one live value until OnBeforeSerialize
	// rebuilds it.
	obtainDate = null;
}

/// <summary>データを保存する直前に呼ばれる</summary>
public void OnBeforeSerialize()
{
	// Writes year-month-day, a literal T, 24-hour time to the second and a signed hours:minutes
	// offset such as +01:00. zzz uses the machine's local time zone offset whatever the DateTime's
	// Kind, and the colons follow the current culture's time separator. Fractions of a second are
	// dropped, so a save and reload does not give back the exact same value.
	obtainDate = m_obtainDate.ToString( "yyyy-MM-ddTHH:mm:sszzz");
}
}

}
