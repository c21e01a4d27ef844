/*
 * Customizes the generated stability effect row; besides the constructors for an empty or
 * JSON-filled row, it adds nothing.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterStabilityEffectData : Generate.MstMonsterStabilityEffectData
	{// カスタム

		public MstMonsterStabilityEffectData(){}
		public MstMonsterStabilityEffectData(SimpleJSON.JSONNode json)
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
