using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using FBTime=FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// エリアマスタ
	/// </summary>
	[Serializable]
	public class MstSealArea : PelraVan.Generate.MstSealArea
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstSealArea() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstSealArea(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstSealArea(MstSealArea src) : base(src)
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
	/// エリアコレクション
	/// </summary>
	[Serializable]
	public class MstSealAreaCollection : JSONSerialize
	{
		/// <summary>
		/// エリアデータリスト
		/// </summary>
		[SerializeField]
		private List<MstSealArea> data = new List<MstSealArea>(){ new MstSealArea() };
		/// <summary>
		/// エリアデータリスト
		/// </summary>
		public List<MstSealArea> Data { get{ return this.data; } }

		/// <summary>
		/// IDを使ってMstSealAreaオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstSealArea this[int id] {
			get{
				// An unknown area id falls back to the first entry rather than null.
				MstSealArea data = this.data.Find(a => a.SealAreaId == id);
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
			this.data               = new List<MstSealArea>();

			foreach( JSONClass itemJson in jsonArray ) {
				this.data.Add( new MstSealArea( itemJson ) );
			}
		}
	}

}
