using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterRegistData : Generate.MstMonsterRegistData
	{// カスタム

		/// <summary>
		/// Parameterless form for serialization and the default row.
		/// </summary>
		public MstMonsterRegistData(){}
		public MstMonsterRegistData(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}
		/// <summary>
		/// 初期化。
		/// カスタムコードはココに。
		/// </summary>
		public override void Init()
		{
		}
	}
}
