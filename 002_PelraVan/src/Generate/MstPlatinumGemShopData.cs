/*
 * Holds one shop entry: product id, name and type, count, price, an availability window, a publish
 * flag, an exchange limit, a reset type, a sort order, and a set of item and monster values, each
 * behind a property. The two dates are kept twice. Unity serializes only the private strings
 * startedAt and endedAt, while code reads and writes the unserialized DateTime fields through
 * StartedAt and EndedAt. OnAfterDeserialize parses the strings into the DateTime fields after a
 * load and clears them. OnBeforeSerialize formats the DateTime fields back into the strings before
 * a save, so a date set through StartedAt reaches stored data only through that callback.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛PlatinumGemShop}テーブル
    public class MstPlatinumGemShopData : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛アイテムクラスID}
        /// </summary>
        [SerializeField]
        protected string	productId;


        //!愛アイテムクラスID}setter
        public string	ProductId	{ get { return productId; } set { this.productId = value; } }

        /// <summary>
        /// 賜アイテムクラス名
        /// </summary>
        [SerializeField]
        protected string	productName;

        //!賜アイテムクラス名setter
        public string	ProductName	{ get { return productName; } set { this.productName = value; } }

        /// <summary>
        /// 賜アイテムクラス
        /// </summary>
        [SerializeField]
        protected int	productType;

        //!賜アイテムクラスsetter
        public MstPlatinumGemProductType	ProductType	{ get { return (MstPlatinumGemProductType)productType; } set { this.productType = (int)value; } }

        /// <summary>
        /// 賜アイテム数
        /// </summary>
        [SerializeField]
        protected int	count;
        /// <summary>
        /// Count and Price accept any int, including zero or negative values, and no range is
        /// enforced in this class.
        /// </summary>
        public int		Count		{ get { return count; } set { this.count = value; } }

        /// <summary>
        /// 賜価格
        /// </summary>
        [SerializeField]
        protected int	price;
        public int		Price		{ get { return price; } set { this.price = value; } }

        /// <summary>
        /// 賜開始日時
        /// </summary>
        [SerializeField]
        private string	startedAt;

        /// <summary>
        /// This field is not marked [SerializeField], and DateTime is not a type Unity serializes,
        /// so the value lives only in memory. It reaches stored data only as the startedAt string
        /// written in OnBeforeSerialize. Until a date is set or parsed it is default(DateTime),
        /// which is DateTime.MinValue, and that value is formatted and saved like any other.
        /// </summary>
        protected System.DateTime	m_startedAt;
        //!賜開始日時setter
        public System.DateTime		StartedAt	{ get { return m_startedAt; } set { this.m_startedAt = value; } }

        /// <summary>
        /// 賜終了日時
        /// </summary>
        [SerializeField]
        private string	endedAt;

        /// <summary>
        /// Works the same way as m_startedAt, paired with the endedAt string.
        /// </summary>
        protected System.DateTime	m_endedAt;
        //!賜終了日時setter
        public System.DateTime		EndedAt	{ get { return m_endedAt; } set { this.m_endedAt = value; } }

        /// <summary>
        /// 賜公開フラグ
        /// </summary>
        [SerializeField]
        protected int	isPublished;
        /// <summary>
        /// The flag is kept as an int and returned unchanged; no conversion to bool happens here.
        /// </summary>
        public int		IsPublished		{ get { return isPublished; } set { this.isPublished = value; } }

        /// <summary>
        /// 賜交換回数上限
        /// </summary>
        [SerializeField]
        protected int	exchangeLimit;
        public int		ExchangeLimit		{ get { return exchangeLimit; } set { this.exchangeLimit = value; } }

        /// <summary>
        /// 賜リセット種類
        /// </summary>
        [SerializeField]
        protected int	resetType;

        //!賜リセット種類setter
        public MstPlatinumGemResetType	ResetType	{ get { return (MstPlatinumGemResetType)resetType; } set { this.resetType = (int)value; } }

        /// <summary>
        /// 賜表示順
        /// </summary>
        [SerializeField]
        protected int	sortPriority;
        public int		SortPriority		{ get { return sortPriority; } set { this.sortPriority = value; } }

        /// <summary>
        /// 賜アイテムID
        /// </summary>
        [SerializeField]
        protected int	itemId;
        /// <summary>
        /// From here on, every column is a plain int property with no conversion. Among the ints,
        /// only ProductType and ResetType go through an enum cast.
        /// </summary>
        public int		ItemId		{ get { return itemId; } set { this.itemId = value; } }

        /// <summary>
        /// 賜モンスターID
        /// </summary>
        [SerializeField]
        protected int	monsterId;
        public int		MonsterId		{ get { return monsterId; } set { this.monsterId = value; } }

        /// <summary>
        /// 賜モンスター経験値増加量
        /// </summary>
        [SerializeField]
        protected int	monsterExp;
        public int		MonsterExp		{ get { return monsterExp; } set { this.monsterExp = value; } }

        /// <summary>
        /// 賜モンスターの攻撃性能加算値
        /// </summary>
        [SerializeField]
        protected int	monsterAddAtk;
        public int		MonsterAddAtk		{ get { return monsterAddAtk; } set { this.monsterAddAtk = value; } }

        /// <summary>
        /// 賜モンスターの防御性能加算値
        /// </summary>
        [SerializeField]
        protected int	monsterAddDef;
        public int		MonsterAddDef		{ get { return monsterAddDef; } set { this.monsterAddDef = value; } }

        /// <summary>
        /// 賜モンスターのスピード性能加算値
        /// </summary>
        [SerializeField]
        protected int	monsterAddSpd;
        public int		MonsterAddSpd		{ get { return monsterAddSpd; } set { this.monsterAddSpd = value; } }

        /// <summary>
        /// 賜モンスターの体力性能加算値
        /// </summary>
        [SerializeField]
        protected int	monsterAddHp;
        public int		MonsterAddHp		{ get { return monsterAddHp; } set { this.monsterAddHp = value; } }

        /// <summary>
        /// 賜モンスターの絆Lv加算値
        /// </summary>
        [SerializeField]
        protected int	monsterTiesValue;
        public int		MonsterTiesValue		{ get { return monsterTiesValue; } set { this.monsterTiesValue = value; } }

        /// <summary>
        /// 賜モンスターのステータス魅力増加値
        /// </summary>
        [SerializeField]
        protected int	monsterCharisma;
        public int		MonsterCharisma		{ get { return monsterCharisma; } set { this.monsterCharisma = value; } }

        /// <summary>
        /// 賜モンスターのパッシングポイント加算値
        /// </summary>
        [SerializeField]
        protected int	monsterPassingPoint;
        public int		MonsterPassingPoint		{ get { return monsterPassingPoint; } set { this.monsterPassingPoint = value; } }

        /// <summary>
        /// 賜パッシングスキルID
        /// </summary>
        [SerializeField]
        protected int	monsterPassingSkillId;
        public int		MonsterPassingSkillId		{ get { return monsterPassingSkillId; } set { this.monsterPassingSkillId = value; } }

        /// <summary>
        /// 賜モンスター性格
        /// </summary>
        [SerializeField]
        protected int	monsterTemperament;
        public int		MonsterTemperament		{ get { return monsterTemperament; } set { this.monsterTemperament = value; } }

        /// <summary>
        /// 賜モンスター血統ATK
        /// </summary>
        [SerializeField]
        protected int	monsterPedigreeAtk;
        public int		MonsterPedigreeAtk		{ get { return monsterPedigreeAtk; } set { this.monsterPedigreeAtk = value; } }

        /// <summary>
        /// 賜モンスター血統DEF
        /// </summary>
        [SerializeField]
        protected int	monsterPedigreeDef;
        public int		MonsterPedigreeDef		{ get { return monsterPedigreeDef; } set { this.monsterPedigreeDef = value; } }

        /// <summary>
        /// 賜モンスター血統SPD
        /// </summary>
        [SerializeField]
        protected int	monsterPedigreeSpd;
        public int		MonsterPedigreeSpd		{ get { return monsterPedigreeSpd; } set { this.monsterPedigreeSpd = value; } }

        /// <summary>
        /// 賜モンスター血統HP
        /// </summary>
        [SerializeField]
        protected int	monsterPedigreeHp;
        public int		MonsterPedigreeHp		{ get { return monsterPedigreeHp; } set { this.monsterPedigreeHp = value; } }

        /// <summary>
        /// No field in this class has an initializer. When Init is called, ints are 0, strings are
        /// null and both dates are DateTime.MinValue.
        /// </summary>
        public MstPlatinumGemShopData()
        {
            Init();
        }

        /// <summary>
        /// Copies both the serialized string forms of the two dates and m_startedAt and m_endedAt,
        /// so a copy made between deserialize and serialize keeps the parsed DateTime values even
        /// though OnAfterDeserialize has already cleared the strings on the source.
        /// </summary>
        public MstPlatinumGemShopData(MstPlatinumGemShopData src)
        {
            // A null src throws NullReferenceException here at the first read. Init is not called,
            // so the copy carries only the source's values.
            this.productId	= src.productId;
            this.productName	= src.productName;
            this.productType	= src.productType;
            this.count	= src.count;
            this.price	= src.price;
            this.startedAt	= src.startedAt;
            this.endedAt	= src.endedAt;
            this.m_startedAt	= src.m_startedAt;
            this.m_endedAt	= src.m_endedAt;
            this.isPublished	= src.isPublished;
            this.exchangeLimit	= src.exchangeLimit;
            this.resetType	= src.resetType;
            this.sortPriority	= src.sortPriority;
            this.itemId	= src.itemId;
            this.monsterId	= src.monsterId;
            this.monsterExp	= src.monsterExp;
            this.monsterAddAtk	= src.monsterAddAtk;
            this.monsterAddDef	= src.monsterAddDef;
            this.monsterAddSpd	= src.monsterAddSpd;
            this.monsterAddHp	= src.monsterAddHp;
            this.monsterTiesValue	= src.monsterTiesValue;
            this.monsterCharisma	= src.monsterCharisma;
            this.monsterPassingPoint	= src.monsterPassingPoint;
            this.monsterPassingSkillId	= src.monsterPassingSkillId;
            this.monsterTemperament	= src.monsterTemperament;
            this.monsterPedigreeAtk	= src.monsterPedigreeAtk;
            this.monsterPedigreeDef	= src.monsterPedigreeDef;
            this.monsterPedigreeSpd	= src.monsterPedigreeSpd;
            this.monsterPedigreeHp	= src.monsterPedigreeHp;
        }

        /// <summary>
        /// Unity calls this after it has filled the serialized string fields. DateTime.Parse reads
        /// the text with the current culture and throws FormatException on text it cannot read. A
        /// string carrying a UTC offset, such as the one OnBeforeSerialize writes, is converted to
        /// local time.
        /// </summary>
        public void OnAfterDeserialize()
        {
            // A null or empty string means the field was absent or already consumed. In that case
            // the current m_startedAt is kept.
            if(!string.IsNullOrEmpty(this.startedAt)) {
                this.m_startedAt = System.DateTime.Parse(this.startedAt);
                this.startedAt = null;
            }

            // The two dates are parsed in order, so if parsing startedAt throws above, endedAt is
            // never read and m_endedAt keeps its previous value.
            if( !string.IsNullOrEmpty(this.endedAt) ) {
                this.m_endedAt = System.DateTime.Parse( this.endedAt );
                this.endedAt = null;
            }
        }

        /// <summary>
        /// Unity calls this before it writes the fields. Both strings are always overwritten from
        /// the DateTime values, so they hold text again after this call even if OnAfterDeserialize
        /// had cleared them.
        /// </summary>
        public void OnBeforeSerialize()
        {
            // The format is a four-digit year, month and day, a literal T, 24-hour time to whole
            // seconds, and a signed hours:minutes UTC offset. Fractional seconds are not written,
            // so a save followed by a reload truncates a time to the second.
            this.startedAt = this.m_startedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
            this.endedAt = this.m_endedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }
    }
}
