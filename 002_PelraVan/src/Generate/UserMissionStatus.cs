/*
 * Holds twelve values for one mission run in [SerializeField] fields so Unity's serializer can
 * write and read them, and exposes each through a get/set property that does no checking.
 * Attribute and rarity are kept as int and converted to and from enums in their properties, so the
 * serialized form is always a number. A copy constructor duplicates every field. Both
 * serialization callbacks are empty, so the stored values go through serialization unchanged.
 */
using UnityEngine;


namespace PelraVan.Generate
{
	/// <summary>
	/// [System.Serializable] together with [SerializeField] on each field makes Unity's serializer
	/// include these protected fields, which it would otherwise skip.
	/// </summary>
	[System.Serializable]
	public class UserMissionStatus : JSONSerialize, ISerializationCallbackReceiver
	{

		[SerializeField]
		protected int turnNum;
		[SerializeField]
		protected int skillNum;
		[SerializeField]
		protected int fallNum;
		[SerializeField]
		protected int weakNum;
		[SerializeField]
		protected int continueNum;
		[SerializeField]
		protected int hp;
		[SerializeField]
		protected int comboNum;
		[SerializeField]
		protected int skilComboNum;
		/// <summary>
		/// The only bool in the record; every other field, the two enum-backed ones included, is
		/// serialized as an int.
		/// </summary>
		[SerializeField]
		protected bool skillFinish;
		[SerializeField]
		protected int finishEncount;
		/// <summary>
		/// Stored as int rather than AttributeKind; the Attribute property casts in both
		/// directions, so the serialized value is the enum's underlying number.
		/// </summary>
		[SerializeField]
		protected int attribute;
		[SerializeField]
		protected int rarity;


		/// ---
		/// <summary>コンストラクタ</summary>
		/// ---
		public UserMissionStatus()
		{
			// Only this constructor runs Init; the copy constructor below does not, so a copy
			// holds just the field values taken from src.
			Init();
		}


		/// ---
		/// <summary>コンストラクタ</summary>
		/// ---
		public UserMissionStatus(UserMissionStatus src)
		{
			// Copies all twelve fields one by one; src must not be null, or this first read throws
			// NullReferenceException. A field added to the class must also be copied here, or
			// copies will carry that field's default value.
			this.turnNum = src.turnNum;
			this.skillNum = src.skillNum;
			this.fallNum = src.fallNum;
			this.weakNum = src.weakNum;
			this.continueNum = src.continueNum;
			this.hp = src.hp;
			this.comboNum = src.comboNum;
			this.skilComboNum = src.skilComboNum;
			this.skillFinish = src.skillFinish;
			this.finishEncount = src.finishEncount;
			this.attribute = src.attribute;
			this.rarity = src.rarity;
		}


		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// ターン数
		// ---------------------------------------------
		public int TurnNum
		{
			get { return this.turnNum; }
			set { this.turnNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキル発生回数
		// ---------------------------------------------
		public int SkillNum
		{
			get { return this.skillNum; }
			set { this.skillNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 落下回数
		// ---------------------------------------------
		public int FallNum
		{
			get { return this.fallNum; }
			set { this.fallNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 弱点提供回数
		// ---------------------------------------------
		public int WeakNum
		{
			get { return this.weakNum; }
			set { this.weakNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 連続コンティニュー回数
		// ---------------------------------------------
		public int ContinueNum
		{
			get { return this.continueNum; }
			set { this.continueNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 操る魔物のHP
		// ---------------------------------------------
		public int Hp
		{
			get { return this.hp; }
			set { this.hp = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// コンボ回数
		// ---------------------------------------------
		public int ComboNum
		{
			get { return this.comboNum; }
			set { this.comboNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキルコンボ回数
		// ---------------------------------------------
		public int SkilComboNum
		{
			get { return this.skilComboNum; }
			set { this.skilComboNum = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// スキルアイテム選択完了フラグ
		// ---------------------------------------------
		public bool SkillFinish
		{
			get { return this.skillFinish; }
			set { this.skillFinish = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 終了時の遭遇数
		// ---------------------------------------------
		public int FinishEncount
		{
			get { return this.finishEncount; }
			set { this.finishEncount = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// 属性
		// ---------------------------------------------
		public AttributeKind Attribute
		{
			// The cast checks no range: a stored 7 comes back as (AttributeKind)7 even if no
			// AttributeKind member has that value, and any enum value set here is kept as its
			// number.
			get { return (AttributeKind) this.attribute; }
			set { this.attribute = (int) value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// レアリティ
		// ---------------------------------------------
		public RarityKind Rarity
		{
			// Same unchecked cast as Attribute: any int in rarity is returned as a RarityKind,
			// whether or not a member with that number exists.
			get { return (RarityKind) this.rarity; }
			set { this.rarity = (int) value; }
		}


		/// <summary>インスを補充する処理</summary>
		public void OnAfterDeserialize()
		{}


		/// <summary>インスを保存する処理</summary>
		public void OnBeforeSerialize()
		{}


	}
}
