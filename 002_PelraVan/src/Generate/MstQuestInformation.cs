/*
 * Holds a quest entry: its questId, the questBaseId it shares with MstQuestEffectBase, a
 * QuestType, two strings for title and name, a difficulty exposed as QuestDifficultyKind, and a
 * DisplayMonsterId. Ints and strings are stored directly, so the serialization callbacks are
 * empty. The copy constructor duplicates all seven fields.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛QuestInformation}テーブル
    public class MstQuestInformation : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛quest宣Id}
        /// </summary>
        [SerializeField]
        protected int	questId;


        //!愛quest宣Id}setter
        public int		QuestId			{ get { return questId; } set { this.questId = value; } }

        /// <summary>
        /// 賜quest宣ID
        /// </summary>
        [SerializeField]
        protected int	questBaseId;
        public int		QuestBaseId		{ get { return questBaseId; } set { this.questBaseId = value; } }

        /// <summary>
        /// 賜questType
        /// </summary>
        [SerializeField]
        protected int	questType;

        //!賜questTypesetter
        public QuestType	QuestType	{ get { return (QuestType)questType; } set { this.questType = (int)value; } }

        /// <summary>
        /// 賜quest 宣名
        /// </summary>
        [SerializeField]
        protected string	questTitle;

        //!賜quest 宣名setter
        public string	QuestTitle	{ get { return questTitle; } set { this.questTitle = value; } }

        /// <summary>
        /// 賜quest宣
        /// </summary>
        [SerializeField]
        protected string	questName;

        //!賜quest宣setter
        public string	QuestName	{ get { return questName; } set { this.questName = value; } }

        /// <summary>
        /// 賜宣易度
        /// </summary>
        [SerializeField]
        protected int	difficulty;

        //!賜宣易度setter
        public QuestDifficultyKind	Difficulty	{ get { return (QuestDifficultyKind)difficulty; } set { this.difficulty = (int)value; } }

        /// <summary>
        /// 賜凋國Id
        /// </summary>
        [SerializeField]
        protected int	displayMonsterId;
        public int		DisplayMonsterId		{ get { return displayMonsterId; } set { this.displayMonsterId = value; } }

        /// <summary>
        /// No field here has an initializer, so the two strings are null and the ints are 0 when
        /// Init is called.
        /// </summary>
        public MstQuestInformation()
        {
            Init();
        }

        /// <summary>
        /// Title and name are copied by reference. Because strings are immutable, a later
        /// assignment through either instance's setter does not affect the other.
        /// </summary>
        public MstQuestInformation(MstQuestInformation src)
        {
            this.questId	= src.questId;
            this.questBaseId	= src.questBaseId;
            this.questType	= src.questType;
            this.questTitle	= src.questTitle;
            this.questName	= src.questName;
            this.difficulty	= src.difficulty;
            this.displayMonsterId	= src.displayMonsterId;
        }

        /// <summary>
        /// Nothing is converted after a load. The enum properties cast on every read instead, so an
        /// out-of-range stored int comes back as an unnamed QuestType or QuestDifficultyKind value.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
