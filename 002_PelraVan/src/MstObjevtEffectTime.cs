using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstObjevtEffectTime : Generate.MstObjevtEffectTime
	{// カスタム

		/// <summary>
		/// Parameterless form for serialization and the default row.
		/// </summary>
		public MstObjevtEffectTime(){}
		public MstObjevtEffectTime(SimpleJSON.JSONNode json)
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
