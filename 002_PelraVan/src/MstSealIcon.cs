using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using FBTime=FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// 想いアイコンマスタ
	/// </summary>
	[Serializable]
	public class MstSealIcon : PelraVan.Generate.MstSealIcon
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstSealIcon() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstSealIcon(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstSealIcon(MstSealIcon src) : base(src)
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
	/// 想いアイコンコレクション
	/// </summary>
	[Serializable]
	public class MstSealIconCollection : JSONSerialize
	{
		/// <summary>
		/// 想いアイコンデータリスト
		/// </summary>
		[SerializeField]
		private List<MstSealIcon> data = new List<MstSealIcon>(){ new MstSealIcon() };
		/// <summary>
		/// 想いアイコンデータリスト
		/// </summary>
		public List<MstSealIcon> Data { get{ return this.data; } }

		/// <summary>
		/// IDを使ってMstSealIconオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstSealIcon this[int id] {
			get{
				// The key is IconId, and an unknown id falls back to the first entry.
				MstSealIcon data = this.data.Find(a => a.IconId == id);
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
			this.data               = new List<MstSealIcon>();

			foreach( JSONClass itemJson in jsonArray ) {
				this.data.Add( new MstSealIcon( itemJson ) );
			}
		}
	}

}
