/*
 * Holds per-level values keyed by scoutLevel: an experience column, MaxHeartAmount and
 * HeartShotRate. All are ints serialized directly, so the callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛ScoutLevel}テーブル
    public class MstScoutLevel : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛スカウトレベル}
        /// </summary>
        [SerializeField]
        protected int	scoutLevel	= 1;

        //!愛スカウトレベル}setter
        public int		ScoutLevel	{ get { return scoutLevel; } set { this.scoutLevel = value; } }

        /// <summary>
        /// 賜スカウトレベルアップに必要な経験値
        /// </summary>
        [SerializeField]
        protected int	scoutExp;
        public int		ScoutExp		{ get { return scoutExp; } set { this.scoutExp = value; } }

        /// <summary>
        /// 賜キャラ同時使用上限
        /// </summary>
        [SerializeField]
        protected int	maxHeartAmount	= 1;
        /// <summary>
        /// scoutLevel, maxHeartAmount and heartShotRate start at 1 from their initializers, and
        /// scoutExp starts at 0, before Init runs.
        /// </summary>
        public int		MaxHeartAmount		{ get { return maxHeartAmount; } set { this.maxHeartAmount = value; } }

        /// <summary>
        /// 賜KISSでハートショット発動率
        /// </summary>
        [SerializeField]
        protected int	heartShotRate	= 1;
        public int		HeartShotRate		{ get { return heartShotRate; } set { this.heartShotRate = value; } }

        public MstScoutLevel()
        {
            Init();
        }

        /// <summary>
        /// Copies all four fields. Because Init is skipped, a copy matches its source even if Init
        /// assigns other values.
        /// </summary>
        public MstScoutLevel(MstScoutLevel src)
        {
            this.scoutLevel	= src.scoutLevel;
            this.scoutExp	= src.scoutExp;
            this.maxHeartAmount	= src.maxHeartAmount;
            this.heartShotRate	= src.heartShotRate;
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
