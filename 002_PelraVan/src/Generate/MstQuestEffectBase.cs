/*
 * Pairs a questBaseId with an effectId, both plain ints, which MstQuestInformation and
 * MstQuestEffect also carry under those names. The copy constructor duplicates both fields, and
 * the serialization callbacks have nothing to convert.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛QuestEffectBase}テーブル
    public class MstQuestEffectBase : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛quest宣ID}
        /// </summary>
        [SerializeField]
        protected int	questBaseId;


        //!愛quest宣ID}setter
        public int		QuestBaseId			{ get { return questBaseId; } set { this.questBaseId = value; } }

        /// <summary>
        /// 賜effectId
        /// </summary>
        [SerializeField]
        protected int	effectId;
        public int		EffectId		{ get { return effectId; } set { this.effectId = value; } }

        public MstQuestEffectBase()
        {
            Init();
        }

        /// <summary>
        /// Copies both fields without calling Init. A null src throws on the first read.
        /// </summary>
        public MstQuestEffectBase(MstQuestEffectBase src)
        {
            this.questBaseId	= src.questBaseId;
            this.effectId	= src.effectId;
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
