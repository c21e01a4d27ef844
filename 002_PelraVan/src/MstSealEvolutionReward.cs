using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using FBTime=FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// 進化報酬マスタ
	/// </summary>
	[Serializable]
	public class MstSealEvolutionReward : PelraVan.Generate.MstSealEvolutionReward
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstSealEvolutionReward() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstSealEvolutionReward(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstSealEvolutionReward(MstSealEvolutionReward src) : base(src)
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
	/// 進化報酬コレクション
	/// </summary>
	[Serializable]
	public class MstSealEvolutionRewardCollection : JSONSerialize
	{
		/// <summary>
		/// 進化報酬データリスト
		/// </summary>
		[SerializeField]
		private List<MstSealEvolutionReward> data = new List<MstSealEvolutionReward>(){ new MstSealEvolutionReward() };
		/// <summary>
		/// 進化報酬データリスト
		/// </summary>
		public List<MstSealEvolutionReward> Data { get{ return this.data; } }

		/// <summary>
		/// IDを使ってMstSealEvolutionRewardオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstSealEvolutionReward this[int id] {
			get{
				// This matches on Id, and an unknown id falls back to the first entry.
				MstSealEvolutionReward data = this.data.Find(a => a.Id == id);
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
			this.data               = new List<MstSealEvolutionReward>();

			foreach( JSONClass itemJson in jsonArray ) {
				this.data.Add( new MstSealEvolutionReward( itemJson ) );
			}
		}
	}

}
