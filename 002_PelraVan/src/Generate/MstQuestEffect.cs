using UnityEngine;

namespace PelraVan.Generate
{
    /// <summary>
    /// A quest effect that applies only inside its start and end window. The dates are handled the
    /// same way as in the gem shop record.
    /// </summary>
    [System.Serializable]
    //!愛QuestEffect}テーブル
    public class MstQuestEffect : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛effectId}
        /// </summary>
        [SerializeField]
        protected int	effectId;


        //!愛effectId}setter
        public int	EffectId	{ get { return effectId; } set { this.effectId = value; } }

        /// <summary>
        /// 賜effect名
        /// </summary>
        [SerializeField]
        protected string	name;

        //!賜effect名setter
        public string	Name	{ get { return name; } set { this.name = value; } }

        /// <summary>
        /// 賜quest宣宣宣type（1:timer、2:月footstep宣4:消spd宣
        /// </summary>
        [SerializeField]
        protected int	effectType;

        //!賜quest宣宣宣type（1:timer、2:月footstep宣4:消spd宣setter
        public QuestAttachType	EffectType	{ get { return (QuestAttachType)effectType; } set { this.effectType = (int)value; } }

        /// <summary>
        /// 賜倍portion
        /// </summary>
        [SerializeField]
        protected int	percentage;
        /// <summary>
        /// A raw integer percentage. No bounds are enforced here.
        /// </summary>
        public int	Percentage	{ get { return percentage; } set { this.percentage = value; } }

        /// <summary>
        /// 賜quest宣宣type（0:共通、1:通常、2:trainning宣
        /// </summary>
        [SerializeField]
        protected int	questType;

        //!賜quest宣宣type（0:共通、1:通常、2:trainning宣setter
        public QuestType	QuestType	{ get { return (QuestType)questType; } set { this.questType = (int)value; } }

        /// <summary>
        /// 賜開始日時
        /// </summary>
        [SerializeField]
        private string	startedAt;

        protected System.DateTime	m_startedAt;
        //!賜開始日時setter
        public System.DateTime	StartedAt	{ get { return m_startedAt; } set { this.m_startedAt = value; } }

        /// <summary>
        /// 賜終了日時
        /// </summary>
        [SerializeField]
        private string	endedAt;

        protected System.DateTime	m_endedAt;
        //!賜終了日時setter
        public System.DateTime	EndedAt	{ get { return m_endedAt; } set { this.m_endedAt = value; } }

        /// <summary>
        /// Init comes from JSONSerialize. m_startedAt and m_endedAt stay at DateTime.MinValue until
        /// deserialization or a setter assigns them.
        /// </summary>
        public MstQuestEffect()
        {
            Init();
        }

        /// <summary>
        /// Copies both the string forms of the dates and the parsed DateTime values, so the copy
        /// keeps StartedAt and EndedAt after OnAfterDeserialize has cleared the strings.
        /// </summary>
        public MstQuestEffect(MstQuestEffect src)
        {
            this.effectId	= src.effectId;
            this.name	= src.name;
            this.effectType	= src.effectType;
            this.percentage	= src.percentage;
            this.questType	= src.questType;
            this.startedAt	= src.startedAt;
            this.endedAt	= src.endedAt;
            this.m_startedAt	= src.m_startedAt;
            this.m_endedAt	= src.m_endedAt;
        }

        /// <summary>
        /// Parse throws FormatException on unreadable text. A null or empty string leaves the
        /// current DateTime in place.
        /// </summary>
        public void OnAfterDeserialize()
        {
            if(!string.IsNullOrEmpty(this.startedAt)) {
                this.m_startedAt = System.DateTime.Parse(this.startedAt);
                this.startedAt = null;
            }

            if( !string.IsNullOrEmpty(this.endedAt) ) {
                this.m_endedAt = System.DateTime.Parse( this.endedAt );
                this.endedAt = null;
            }
        }

        /// <summary>
        /// Both strings are always rewritten, so an unset date is written as year 0001 with the
        /// local offset.
        /// </summary>
        public void OnBeforeSerialize()
        {
            this.startedAt = this.m_startedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
            this.endedAt = this.m_endedAt.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }
    }
}
