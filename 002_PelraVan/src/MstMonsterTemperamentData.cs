using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterTemperamentData : Generate.MstMonsterTemperamentData
	{// カスタム

		/// <summary>
		/// Parameterless form used for serialization and for default rows.
		/// </summary>
		public MstMonsterTemperamentData(){}
		public MstMonsterTemperamentData(SimpleJSON.JSONNode json)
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
