using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SimpleJSON;
using FBTime = FormulaCommonUtil.Time;

namespace PelraVan
{
	/// <summary>
	/// 背景インフォメーション
	/// </summary>
	[Serializable]
	public class MstQuestInformation : PelraVan.Generate.MstQuestInformation
	{

		/// <summary>
		///かく初期化
		/// </summary>
		public MstQuestInformation() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstQuestInformation(JSONNode json) {
			// Fields come only from JSON here.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstQuestInformation(MstQuestInformation src) : base(src)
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
	/// 背景インフォメーションコレクション
	/// </summary>
	[Serializable]
	public class MstQuestInformationCollection : JSONSerialize
	{
		/// <summary>
		/// 背景インフォメーションデータリスト
		/// </summary>
		[SerializeField]
		private List<MstQuestInformation> data = new List<MstQuestInformation>(){ new MstQuestInformation() };

		/// <summary>
		/// 背景インフォメーションデータリスト
		/// </summary>
		public List<MstQuestInformation> Data { get{ return data; } }


		/// <summary>
		/// IDを使ってMstQuestInformationオブジェクトを取得する
		/// </summary>
		/// <param name="questId"></param>
		/// <returns></returns>
		public MstQuestInformation this[int questId] {
			get{
				// This returns null when no row has the quest id, with no fallback to the first
				// entry.
				return this.data.Find(a => a.QuestId == questId);
			}
		}

		/// <summary>
		/// 指定の登場予定モンスターのインフォメーションを取得
		/// </summary>
		/// <returns>The by monster.</returns>
		/// <param name="monsterId">Monster identifier.</param>
		public MstQuestInformation[] FindByMonster(int monsterId) {
			// This returns every row showing the given monster, or an empty array when none do.
			return data.Where(q => q.DisplayMonsterId == monsterId).ToArray();
		}


		/// <summary>
		/// JSONのロード
		/// </summary>
		/// <param name="json"></param>
		public override void LoadJson(JSONNode json)
		{
			// This replaces the default one-element list. Rows must be under "data".
			JSONArray jsonArray = (json as JSONClass)["data"] as JSONArray;
			this.data = new List<MstQuestInformation>();

			foreach (JSONClass itemJson in jsonArray)
			{
				this.data.Add(new MstQuestInformation(itemJson));
			}
		}
	}
}
