/*
 * Response to the shared monster request, holding only the array of co-op shared monsters. The
 * seal list response carries the same array under the same field name.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGetSharedMonsterListResponse : JSONSerialize
    {
        public GuruguruScoutGetSharedMonsterListResponse()
        {
            Init();
        }
        #region レスポンス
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
        #endregion
    }
}
