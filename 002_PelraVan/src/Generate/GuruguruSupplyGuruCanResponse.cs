/*
 * Response to the can supply request, with one bool where true means the cans were obtained. It
 * does not return the updated can list.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruSupplyGuruCanResponse : JSONSerialize
    {
        public GuruguruSupplyGuruCanResponse()
        {
            Init();
        }
        #region レスポンス
        /// <summary>
        /// 取得成功:true 取得失敗:false
        /// </summary>
        [UnityEngine.SerializeField]
        protected bool result;
        public bool Result
        {
            get { return this.result; }
            set { this.result = value; }
        }
        #endregion
    }
}
