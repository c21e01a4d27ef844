using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using PelraVan.Generate;

namespace PelraVan
{
	/// <summary>
	/// スカウトレベルマスタデータ
	/// </summary>
	[Serializable]
	public class MstScoutLevel : PelraVan.Generate.MstScoutLevel
	{

		/// <summary>
		///かく初期化
		/// </summary>
		public MstScoutLevel()
		{
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstScoutLevel(JSONNode json)
		{
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstScoutLevel(PelraVan.MstScoutLevel src) : base(src)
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
	/// スカウトレベルマスタデータコレクション
	/// </summary>
	[Serializable]
	public class MstScoutLevelCollection : JSONSerialize
	{
		/// <summary>
		/// スカウトレベルデータリスト
		/// </summary>
		[SerializeField]
		private List<MstScoutLevel> data = new List<MstScoutLevel>() { new MstScoutLevel() };

		/// <summary>
		/// スカウトレベルデータリスト
		/// </summary>
		public List<MstScoutLevel> Data { get { return this.data; } }

		/// <summary>
		/// IDを使ってMstScoutLevelオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstScoutLevel this[int id]
		{
			get
			{
				// Unlike most tables here, an unknown level returns null, so callers must check
				// for null.
				MstScoutLevel data = this.data.Find(a => a.ScoutLevel == id);
				if (data != null)
					return data;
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
			this.data = new List<MstScoutLevel>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstScoutLevel(itemJson));
			}
		}
	}
}
