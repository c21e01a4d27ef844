using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using FBTime=FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// シールマスタ
	/// </summary>
	[Serializable]
	public class MstSeal : PelraVan.Generate.MstSeal
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstSeal() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstSeal(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstSeal(MstSeal src) : base(src)
		{

		}

		/// <summary>
		/// Json以外で初期化するフィールドを
		/// サブクラスで初期化一括したいケースで定義／使用。
		/// </summary>
		public override void Init() {
		}
	}

	/// <summary>
	/// シールコレクション
	/// </summary>
	[Serializable]
	public class MstSealCollection : JSONSerialize
	{
		/// <summary>
		/// シールデータリスト
		/// </summary>
		[SerializeField]
		private List<MstSeal> data = new List<MstSeal>(){ new MstSeal() };
		/// <summary>
		/// シールデータリスト
		/// </summary>
		public List<MstSeal> Data { get{ return this.data; } }

		/// <summary>
		/// IDを使ってMstSealオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstSeal this[int id] {
			get{
				// The key is SealTypeId, and an unknown id falls back to the first entry.
				MstSeal data = this.data.Find(a => a.SealTypeId == id);
				if( data != null )
					return data;

				// 固定値指定で見つからない場合は、最初のIDのものを返す
				return this.data[0];
			}
		}

		/// <summary>
		/// JSONのロード
		/// </summary>
		/// <param name="json"></param>
		public override void LoadJson( JSONNode json ) {
			// This replaces the default one-element list. An empty array makes the fallback throw.
			JSONArray jsonArray     = (json as JSONClass)[ "data" ] as JSONArray;
			this.data               = new List<MstSeal>();

			foreach( JSONClass itemJson in jsonArray ) {
				this.data.Add( new MstSeal( itemJson ) );
			}
		}
	}

}
