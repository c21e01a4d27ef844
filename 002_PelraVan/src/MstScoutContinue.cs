using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using PelraVan.Generate;

namespace PelraVan
{
	/// <summary>
	/// スカウトコンティニューマスタデータ
	/// </summary>
	[Serializable]
	public class MstScoutContinue : PelraVan.Generate.MstScoutContinue
	{

		/// <summary>
		///かく初期化
		/// </summary>
		public MstScoutContinue()
		{
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstScoutContinue(JSONNode json)
		{
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstScoutContinue(PelraVan.MstScoutContinue src) : base(src)
		{

		}

		/// <summary>
		/// Json以外で初期化するフィールドを
		/// サブクラスで初期化一括したいケースで定義／使用。
		/// </summary>
		public override void Init()
		{
		}
	}

	/// <summary>
	/// スカウトコンティニューマスタデータコレクション
	/// </summary>
	[Serializable]
	public class MstScoutContinueCollection : JSONSerialize
	{
		/// <summary>
		/// スカウトコンティニューデータリスト
		/// </summary>
		[SerializeField]
		private List<MstScoutContinue> data = new List<MstScoutContinue>() { new MstScoutContinue() };

		/// <summary>
		/// スカウトコンティニューデータリスト
		/// </summary>
		public List<MstScoutContinue> Data { get { return this.data; } }

		/// <summary>
		/// IDを使ってMstScoutContinueオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstScoutContinue this[int id]
		{
			get
			{
				// An unknown id falls back to the first entry rather than null.
				MstScoutContinue data = this.data.Find(a => a.ContinueId == id);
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
			// This replaces the default one-element list. An empty "data" array leaves the list
			// empty, so the fallback index would throw.
			JSONArray jsonArray = (json as JSONClass)["data"] as JSONArray;
			this.data = new List<MstScoutContinue>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstScoutContinue(itemJson));
			}
		}
	}
}
