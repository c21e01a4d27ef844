/*
 * Response to the seal list request, and the largest Guruguru Scout payload in this set. It
 * returns seals, co-op shared monsters, the seconds until the next seal distance, the player's
 * cans, where the last seal was made, the guide-journey sonar data, and the gate info with its
 * remaining warp seconds. Unlike the gate status response, it has no derived WarpStatus and
 * exposes GateInfo only as stored.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetSealListResponse : JSONSerialize
    {
        public GuruguruScoutGetSealListResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// シール情報のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Seal[] sealList;
        public Seal[] SealList
        {
            get { return this.sealList; }
            set { this.sealList = value; }
        }
        /// <summary>
        /// co-opで共有したモンスターのリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected SharedMonster[] sharedMonsterList;
        public SharedMonster[] SharedMonsterList
        {
            get { return this.sharedMonsterList; }
            set { this.sharedMonsterList = value; }
        }
        /// <summary>
        /// 次回シールが生成される距離を目指すまでの秒数
        /// </summary>
        [UnityEngine.SerializeField]
        protected int remainingSeconds;
        /// <summary>
        /// A plain int of seconds with no conversion here. Zero or a negative value passes through
        /// exactly as sent.
        /// </summary>
        public int RemainingSeconds
        {
            get { return this.remainingSeconds; }
            set { this.remainingSeconds = value; }
        }
        /// <summary>
        /// 所持しているグルグル缶のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Heart[] heartList;
        public Heart[] HeartList
        {
            get { return this.heartList; }
            set { this.heartList = value; }
        }
        /// <summary>
        /// 最後にシールが生成された時の生成地点の情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected LastSealGeneratedInfo lastSealGeneratedInfo;
        /// <summary>
        /// A single object, not an array, so only the most recent generation point is kept.
        /// </summary>
        public LastSealGeneratedInfo LastSealGeneratedInfo
        {
            get { return this.lastSealGeneratedInfo; }
            set { this.lastSealGeneratedInfo = value; }
        }
        /// <summary>
        /// 案内の旅関連情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected SonarMonsterList sonarMonsterList;
        public SonarMonsterList SonarMonsterList
        {
            get { return this.sonarMonsterList; }
            set { this.sonarMonsterList = value; }
        }
        /// <summary>
        /// テレポート情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected GuruguruScoutGateInfo gateInfo;
        /// <summary>
        /// Same type and field name as in the gate status response, so code that reads gate info
        /// can take it from either response.
        /// </summary>
        public GuruguruScoutGateInfo GateInfo
        {
            get { return this.gateInfo; }
            set { this.gateInfo = value; }
        }
        /// <summary>
        /// テレポート残件数（秒）
        /// </summary>
        [UnityEngine.SerializeField]
        protected int warpRemainingSeconds;
        /// <summary>
        /// Same name and int type as in the gate status response, counted in seconds.
        /// </summary>
        public int WarpRemainingSeconds
        {
            get { return this.warpRemainingSeconds; }
            set { this.warpRemainingSeconds = value; }
        }
        #endregion
    }
}
