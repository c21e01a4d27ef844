/*
 * Holds an entry that links its own id to four other ids: a MonsterPatternId, an EncountId, an
 * EnemyActionPatternId and a questDropId, the last matching the column name in MstQuestDrop. All
 * five are plain ints with no conversion, so the serialization callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛QuestMonsterPattern}テーブル
    public class MstQuestMonsterPattern : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛Id}
        /// </summary>
        [SerializeField]
        protected int	id;


        //!愛Id}setter
        public int		Id			{ get { return id; } set { this.id = value; } }

        /// <summary>
        /// 賜國隔票ID
        /// </summary>
        [SerializeField]
        protected int	monsterPatternId;
        public int		MonsterPatternId		{ get { return monsterPatternId; } set { this.monsterPatternId = value; } }

        /// <summary>
        /// 賜遭開ID
        /// </summary>
        [SerializeField]
        protected int	encountId;
        public int		EncountId		{ get { return encountId; } set { this.encountId = value; } }

        /// <summary>
        /// 賜敵行動ID
        /// </summary>
        [SerializeField]
        protected int	enemyActionPatternId;
        public int		EnemyActionPatternId		{ get { return enemyActionPatternId; } set { this.enemyActionPatternId = value; } }

        /// <summary>
        /// 賜ドロップID
        /// </summary>
        [SerializeField]
        protected int	questDropId;
        /// <summary>
        /// No lookup happens here; the id is stored and returned as is.
        /// </summary>
        public int		QuestDropId		{ get { return questDropId; } set { this.questDropId = value; } }

        public MstQuestMonsterPattern()
        {
            Init();
        }

        /// <summary>
        /// Copies all five ids one to one without calling Init.
        /// </summary>
        public MstQuestMonsterPattern(MstQuestMonsterPattern src)
        {
            this.id	= src.id;
            this.monsterPatternId	= src.monsterPatternId;
            this.encountId	= src.encountId;
            this.enemyActionPatternId	= src.enemyActionPatternId;
            this.questDropId	= src.questDropId;
        }

        /// <summary>
        /// Left empty because int fields need no conversion.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
