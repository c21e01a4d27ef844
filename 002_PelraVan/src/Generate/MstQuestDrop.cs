/*
 * Holds a drop entry: its own id, a questDropId (a name MstQuestMonsterPattern also carries), a
 * number, a type exposed as QuestDropType, a detail, a count, a probability and an increase flag,
 * all ints. The copy constructor duplicates all eight fields. The serialization callbacks are
 * empty because nothing needs converting.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛QuestDrop}テーブル
    public class MstQuestDrop : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛Id}
        /// </summary>
        [SerializeField]
        protected int	id;


        //!愛Id}setter
        public int		Id			{ get { return id; } set { this.id = value; } }

        /// <summary>
        /// 賜ドロップID
        /// </summary>
        [SerializeField]
        protected int	questDropId;
        public int		QuestDropId		{ get { return questDropId; } set { this.questDropId = value; } }

        /// <summary>
        /// 賜ドロップ品No
        /// </summary>
        [SerializeField]
        protected int	number;
        public int		Number		{ get { return number; } set { this.number = value; } }

        /// <summary>
        /// 賜ドロップType
        /// </summary>
        [SerializeField]
        protected int	type;

        //!賜ドロップTypesetter
        public QuestDropType	Type	{ get { return (QuestDropType)type; } set { this.type = (int)value; } }

        /// <summary>
        /// 賜ドロップ内訳
        /// </summary>
        [SerializeField]
        protected int	detail;
        public int		Detail		{ get { return detail; } set { this.detail = value; } }

        /// <summary>
        /// 賜ドロップ数
        /// </summary>
        [SerializeField]
        protected int	count;
        public int		Count		{ get { return count; } set { this.count = value; } }

        /// <summary>
        /// 賜ドロップ率
        /// </summary>
        [SerializeField]
        protected int	probability;
        /// <summary>
        /// Probability is the raw stored int. No scale or range is applied here, so whatever unit
        /// the data uses passes through unchanged.
        /// </summary>
        public int		Probability		{ get { return probability; } set { this.probability = value; } }

        /// <summary>
        /// 賜ドロップ確率上昇／フラグ
        /// </summary>
        [SerializeField]
        protected int	canIncreaseProbability;
        /// <summary>
        /// Kept as an int flag rather than a bool and returned unchanged.
        /// </summary>
        public int		CanIncreaseProbability		{ get { return canIncreaseProbability; } set { this.canIncreaseProbability = value; } }

        public MstQuestDrop()
        {
            Init();
        }

        /// <summary>
        /// Copies all eight fields without calling Init. A null src throws NullReferenceException
        /// on the first read.
        /// </summary>
        public MstQuestDrop(MstQuestDrop src)
        {
            this.id	= src.id;
            this.questDropId	= src.questDropId;
            this.number	= src.number;
            this.type	= src.type;
            this.detail	= src.detail;
            this.count	= src.count;
            this.probability	= src.probability;
            this.canIncreaseProbability	= src.canIncreaseProbability;
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
