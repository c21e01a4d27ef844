/*
 * Holds quest drop rows loaded from JSON and looks them up by drop id. Each row's JSON constructor
 * fills its generated fields through LoadJson. The collection's LoadJson builds one row per
 * element of the "data" array. The indexer returns every row with a matching QuestDropId rather
 * than a single row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SimpleJSON;

namespace PelraVan
{
    /// <summary>
    /// クエストドロップ
    /// </summary>
    [Serializable]
    public class MstQuestDrop : PelraVan.Generate.MstQuestDrop
    {
        # region コンストラクタ
        /// <summary>
        ///かく初期化
        /// </summary>
        public MstQuestDrop() {
        }

		/// <summary>
        /// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstQuestDrop(JSONNode json) {
            LoadJson(json);
		}




        /// <summary>
        /// Json以外で初期化するフィールドを
        /// サブクラスで初期化一括したいケースで定義／使用。
        /// </summary>
        public override void Init() {
        }
        #endregion
    }

    /// <summary>
    /// クエストドロップコレクション
    /// </summary>
    [Serializable]
    public class MstQuestDropCollection : JSONSerialize
    {
        /// <summary>
        /// クエストドロップデータリスト
        /// </summary>
        [SerializeField]
        private List<MstQuestDrop> data = new List<MstQuestDrop>(){ new MstQuestDrop() };
        /// <summary>
        /// クエストドロップデータリスト
        /// </summary>
        public List<MstQuestDrop> Data { get{ return this.data; } }

        /// <summary>
        /// MstQuestDropを取得する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MstQuestDrop[] this[int id] {
            get{
                // Scans the whole list in order and returns a new array on each call. An id with
                // no rows gives an empty array, not null.
                return data.Where( a => a.QuestDropId == id ).ToArray();
            }
        }

        /// <summary>
        /// JSONのロード
        /// </summary>
        /// <param name="json"></param>
        public override void LoadJson( JSONNode json ) {
            JSONArray jsonArray     = (json as JSONClass)[ "data" ] as JSONArray;
            // Replaces the list instead of adding to it, which drops the placeholder row from the
            // field initializer. A list obtained earlier from Data keeps its old rows.
            this.data               = new List<MstQuestDrop>();

            foreach( JSONClass itemJson in jsonArray ) {
                this.data.Add( new MstQuestDrop( itemJson ) );
            }
        }
    }
}
