/*
 * Keeps quest monster pattern rows read from JSON and groups them by pattern id. Rows fill their
 * generated fields via LoadJson in the JSON constructor. The collection starts with one empty
 * placeholder row and swaps in a freshly built list on LoadJson. Its indexer gathers all rows that
 * share a MonsterPatternId and returns them as an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SimpleJSON;

namespace PelraVan
{
    /// <summary>
    /// クエストモンスターパターン
    /// </summary>
    [Serializable]
    public class MstQuestMonsterPattern : PelraVan.Generate.MstQuestMonsterPattern
    {
        # region コンストラクタ
        /// <summary>
        ///かく初期化
        /// </summary>
        public MstQuestMonsterPattern() {
        }

		/// <summary>
        /// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstQuestMonsterPattern(JSONNode json) {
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
    /// クエストモンスターパターンコレクション
    /// </summary>
    [Serializable]
    public class MstQuestMonsterPatternCollection : JSONSerialize
    {
        /// <summary>
        /// クエストモンスターパターンデータリスト
        /// </summary>
        [SerializeField]
        private List<MstQuestMonsterPattern> data = new List<MstQuestMonsterPattern>(){ new MstQuestMonsterPattern() };
        /// <summary>
        /// クエストモンスターパターンデータリスト
        /// </summary>
        public List<MstQuestMonsterPattern> Data { get{ return this.data; } }

        /// <summary>
        /// MstQuestMonsterPatternを取得する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MstQuestMonsterPattern[] this[int id] {
            get{
                // Matches keep list order. With no match the result is an empty array, and each
                // call allocates a new one.
                return data.Where( a => a.MonsterPatternId == id ).ToArray();
            }
        }

        /// <summary>
        /// JSONのロード
        /// </summary>
        /// <param name="json"></param>
        public override void LoadJson( JSONNode json ) {
            JSONArray jsonArray     = (json as JSONClass)[ "data" ] as JSONArray;
            this.data               = new List<MstQuestMonsterPattern>();

            // Requires a "data" array whose elements are JSON objects. Each element becomes one
            // row, so the list length equals the array length.
            foreach( JSONClass itemJson in jsonArray ) {
                this.data.Add( new MstQuestMonsterPattern( itemJson ) );
            }
        }
    }
}
