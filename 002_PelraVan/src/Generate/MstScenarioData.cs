/*
 * Holds a questId, a play point exposed as ScenarioPlayPoint, a scenarioId and an option int.
 * PlayPoint casts the stored int on each read and back on each write, so any stored int, even one
 * with no named member, round-trips unchanged. The other three columns are plain pass-throughs,
 * and the serialization callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛ScenarioData}テーブル
    public class MstScenarioData : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛questId}
        /// </summary>
        [SerializeField]
        protected int	questId;


        //!愛questId}setter
        public int	QuestId	{ get { return questId; } set { this.questId = value; } }

        /// <summary>
        /// 賜playPoint
        /// </summary>
        [SerializeField]
        protected int	playPoint;

        //!賜playPointsetter
        public ScenarioPlayPoint	PlayPoint	{ get { return (ScenarioPlayPoint)playPoint; } set { this.playPoint = (int)value; } }

        /// <summary>
        /// 賜scenarioId
        /// </summary>
        [SerializeField]
        protected int	scenarioId;
        public int	ScenarioId	{ get { return scenarioId; } set { this.scenarioId = value; } }

        /// <summary>
        /// 賜option
        /// </summary>
        [SerializeField]
        protected int	option;
        /// <summary>
        /// Option is a raw int with no enum or range attached here.
        /// </summary>
        public int	Option	{ get { return option; } set { this.option = value; } }

        public MstScenarioData()
        {
            Init();
        }

        /// <summary>
        /// Copies all four fields without calling Init.
        /// </summary>
        public MstScenarioData(MstScenarioData src)
        {
            this.questId	= src.questId;
            this.playPoint	= src.playPoint;
            this.scenarioId	= src.scenarioId;
            this.option	= src.option;
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
