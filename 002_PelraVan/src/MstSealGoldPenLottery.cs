using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using FBTime=FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// 金ペン入手抽選マスタ
	/// </summary>
	[Serializable]
	public class MstSealGoldPenLottery : PelraVan.Generate.MstSealGoldPenLottery
	{
		/// <summary>
		///かく初期化
		/// </summary>
		public MstSealGoldPenLottery() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstSealGoldPenLottery(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstSealGoldPenLottery(MstSealGoldPenLottery src) : base(src)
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
	/// 金ペン入手抽選コレクション
	/// </summary>
	[Serializable]
	public class MstSealGoldPenLotteryCollection : JSONSerialize
	{
		/// <summary>
		/// 金ペン入手抽選データリスト
		/// </summary>
		[SerializeField]
		private List<MstSealGoldPenLottery> data = new List<MstSealGoldPenLottery>(){ new MstSealGoldPenLottery() };
		/// <summary>
		/// 金ペン入手抽選データリスト
		/// </summary>
		public List<MstSealGoldPenLottery> Data { get{ return this.data; } }

		/// <summary>
		/// IDを使ってMstSealGoldPenLotteryオブジェクトを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public MstSealGoldPenLottery this[int id] {
			get{
				// This matches on Id, and an unknown id falls back to the first entry.
				MstSealGoldPenLottery data = this.data.Find(a => a.Id == id);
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
			this.data               = new List<MstSealGoldPenLottery>();

			foreach( JSONClass itemJson in jsonArray ) {
				this.data.Add( new MstSealGoldPenLottery( itemJson ) );
			}
		}
	}

}
