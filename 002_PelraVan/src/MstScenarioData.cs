using System;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// クエストのシナリオデータコレクション
	/// </summary>
	[Serializable]
	public class MstScenarioCollection : JSONSerialize
	{
		/// <summary>
		/// シナリオデータリスト
		/// </summary>
		[SerializeField]
		private List<MstScenarioData> data = new List<MstScenarioData>() { new MstScenarioData() } ;

		/// <summary>
		/// シナリオデータリスト
		/// </summary>
		public List<MstScenarioData> Data { get{ return this.data; } }

		/// <summary>
		/// クエストIDとplayPointからデータを取得する
		/// </summary>
		/// <param name="questId"></param>
		/// <param name="playPoint"></param>
		/// <returns></returns>
		public MstScenarioData this[int questId, ScenarioPlayPoint playPoint] {
			get {
				// Both quest id and play point must match, and the first match in list order wins.
				// The result is null when nothing matches.
				MstScenarioData data = this.data.Find( a => a.QuestId == questId && a.PlayPoint == playPoint);

				if( data != null ) {
					return data;
				}
				return null;
			}
		}

		/// <summary>
		/// クエストIDとplayPoint、選択肢からデータを取得する
		/// </summary>
		/// <param name="questId"></param>
		/// <param name="playPoint"></param>
		/// <param name="option"></param>
		/// <returns></returns>
		public MstScenarioData this[int questId, ScenarioPlayPoint playPoint, int option] {
			get {
				// The option is matched too, so a row with the same quest and point but a
				// different option is not returned. The result is null when nothing matches.
				MstScenarioData data = this.data.Find( a => a.QuestId == questId && a.PlayPoint == playPoint && a.Option == option);

				if( data != null ) {
					return data;
				}
				return null;
			}
		}

		/// <summary>
		/// JSONのロード
		/// </summary>
		/// <param name="json"></param>
		public override void LoadJson(JSONNode json)
		{
			// This replaces the default one-element list. Rows must be under "data".
			JSONArray jsonArray = (json as JSONClass)["data"] as JSONArray;
			this.data = new List<MstScenarioData>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstScenarioData(itemJson));
			}
		}
	}

	/// <summary>
    /// ノード別シナリオデータ
    /// </summary>
    [Serializable]
	public class MstScenarioData : PelraVan.Generate.MstScenarioData
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstScenarioData() {
		}

		/// <summary>
        /// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstScenarioData(JSONNode json) {
            // Fields come only from JSON here.
            LoadJson(json);
		}
	}
}
