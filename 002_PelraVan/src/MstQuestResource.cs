using System;
using UnityEngine;
using SimpleJSON;

namespace PelraVan
{
	/// <summary>
	/// 背景素材
	/// </summary>
	[Serializable]
	public class MstQuestResource : PelraVan.Generate.MstQuestResource
	{

		/// <summary>
		///かく初期化
		/// </summary>
		public MstQuestResource() {
		}
		/// <summary>
		/// バイナリデータロードで作成する際にコールさせるコンストラクタ
		/// ここで初期化をすると、バイナリロードのタイミングで、除去される
		/// </summary>
		public MstQuestResource(JSONNode json) {
			// Fields come only from JSON here, and the copy constructor is separate.
			LoadJson(json);
		}

		/// <summary>
		/// プロトコルからのコンストラクタ
		/// </summary>
		public MstQuestResource(MstQuestResource src) : base(src)
		{

		}

		/// <summary>
		/// Json以外で初期化するフィールドを
		/// サブクラスで初期化一括したいケースで定義／使用。
		/// </summary>
		public override void Init() {
		}
	}
}
