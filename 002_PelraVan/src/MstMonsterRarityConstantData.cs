using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterRarityConstantData : Generate.MstMonsterRarityConstantData
	{// カスタム

		/// <summary>
		/// Parameterless form for serialization and for the collection's default row.
		/// </summary>
		public MstMonsterRarityConstantData(){}
		public MstMonsterRarityConstantData(SimpleJSON.JSONNode json)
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
