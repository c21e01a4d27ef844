/*
 * Response to the gate list request, holding one array of Gate objects. Gate is a different type
 * from the gate info in the Guruguru Scout responses.
 */
using System;

namespace PelraVan.Generate
{
    /// <summary>
    /// Home/GetGateList - ゲートのリストを取得する
    /// Response
    /// </summary>
    [System.Serializable]
    public class HomeGetGateListResponse : JSONSerialize
    {
        public HomeGetGateListResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// ゲートの情報のリスト
        /// </summary>
        [UnityEngine.SerializeField]
        protected Gate[] gateList;
        public Gate[] GateList
        {
            get { return this.gateList; }
            set { this.gateList = value; }
        }
        #endregion
    }
}
