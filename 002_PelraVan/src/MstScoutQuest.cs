using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using PelraVan.Generate;

namespace PelraVan
{
	/// <summary>
	/// スカウトクエストデータ
	/// </summary>
	[Serializable]
	public class MstScoutQuest : PelraVan.Generate.MstScoutQuest
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstScoutQuest() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstScoutQuest(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// Json以外で初期化するフィールドを
		/// サブクラスで初期化一括したいケースで定義／使用。
		/// </summary>
		public override void Init() {
		}

	}

	/// <summary>
	/// スカウトクエストベースマスタデータ
	/// </summary>
	[Serializable]
	public class MstScoutQuestBase : PelraVan.Generate.MstScoutQuestBase
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstScoutQuestBase() {
		}
	
		/// <summary>
        /// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstScoutQuestBase(JSONNode json) {
            // Fields come only from JSON here.
            LoadJson(json);
		}

		/// <summary>
		/// Json以外で初期化するフィールドを
		/// サブクラスで初期化一括したいケースで定義／使用。
		/// </summary>
		public override void Init() {
		}
	}

	/// <summary>
	/// スカウトクエストベースマスタデータコレクション
	/// </summary>
	[Serializable]
	public class MstScoutQuestBaseCollection : JSONSerialize
	{
		/// <summary>
		/// スカウトクエストベースデータリスト
		/// </summary>
		[SerializeField]
		private List<MstScoutQuestBase> data = new List<MstScoutQuestBase>() { new MstScoutQuestBase() };

		/// <summary>
		/// JSONのロード
		/// </summary>
		/// <param name="json"></param>
		public override void LoadJson(JSONNode json)
		{
			// This replaces the default one-element list. An empty "data" array makes the
			// indexer's fallback throw.
			JSONArray jsonArray = (json as JSONClass)["data"] as JSONArray;
			this.data = new List<MstScoutQuestBase>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstScoutQuestBase(itemJson));
			}
		}

		/// <summary>
		/// スカウトクエストベースデータリスト
		/// </summary>
		public List<MstScoutQuestBase> Data { get { return this.data; } }


		/// <summary>
		/// IDを使ってMstScoutQuestBaseオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstScoutQuestBase this[int id]
		{
			get
			{
				// An unknown id falls back to the first entry rather than null.
				MstScoutQuestBase data = this.data.Find(a => a.ScoutQuestBaseId == id);
				if (data != null)
					return data;

				// 固定値指定で見つからない場合は、最初のIDのものを返す
				return this.data[0];
			}
		}

	}

	[Serializable]
	public class MstScoutQuestCollection : JSONSerialize
	{
		/// <summary>
		/// スカウトクエストデータリスト
		/// </summary>
		[SerializeField]
		private List<MstScoutQuest> data = new List<MstScoutQuest>() { new MstScoutQuest() };
		/// <summary>
		/// スカウトクエストデータリスト
		/// </summary>
		public List<MstScoutQuest> Data { get { return this.data; } }


		/// <summary>
		/// IDを使ってMstScoutQuestオブジェクトを取得する
		/// </summary>
		/// <param name="id">スカウトクエストID</param>
		/// <returns></returns>
		public MstScoutQuest this[int id]
		{
			get
			{
				// An unknown scout quest id falls back to the first entry rather than null.
				MstScoutQuest data = this.data.Find(a => a.ScoutQuestId == id);
				if (data != null)
					return data;

				// 固定値指定で見つからない場合は、最初のIDのものを返す
				return this.data[0];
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
			this.data = new List<MstScoutQuest>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstScoutQuest(itemJson));
			}
		}
	}
}
