using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using FBTime=FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// 想いアイコン演出マスタ
	/// </summary>
	[Serializable]
	public class MstSealIconEffect : PelraVan.Generate.MstSealIconEffect
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstSealIconEffect() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstSealIconEffect(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstSealIconEffect(MstSealIconEffect src) : base(src)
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
	/// 想いアイコン演出コレクション
	/// </summary>
	[Serializable]
	public class MstSealIconEffectCollection : JSONSerialize
	{
		/// <summary>
		/// 想いアイコン演出データリスト
		/// </summary>
		[SerializeField]
		private List<MstSealIconEffect> data = new List<MstSealIconEffect>(){ new MstSealIconEffect() };
		/// <summary>
		/// 想いアイコン演出データリスト
		/// </summary>
		public List<MstSealIconEffect> Data { get{ return this.data; } }

		/// <summary>
		/// IDを使ってMstSealIconEffectオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstSealIconEffect this[int id] {
			get{
				// The key is IconEffectId, and an unknown id falls back to the first entry.
				MstSealIconEffect data = this.data.Find(a => a.IconEffectId == id);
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
			this.data               = new List<MstSealIconEffect>();

			foreach( JSONClass itemJson in jsonArray ) {
				this.data.Add( new MstSealIconEffect( itemJson ) );
			}
		}
	}

}
