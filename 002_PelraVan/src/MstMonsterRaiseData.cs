/*
 * Defines the raise row type, which can be built empty, from a JSON node, or from a rarity
 * constant row.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterRaiseData : Generate.MstMonsterRaiseData
	{// カスタム
		private MstMonsterRarityConstantData mstMonsterRarityConstantData;

		public MstMonsterRaiseData(){}
		public MstMonsterRaiseData(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}
		/// <summary>
		/// Builds a row with RaiseId 0 whose four maximum stat additions (attack, defense, HP,
		/// speed) are copied from the given rarity constants.
		/// </summary>
		public MstMonsterRaiseData(MstMonsterRarityConstantData m)
		{
			this.RaiseId = 0;
			this.maxAddAtk = m.MaxAddAtk;
			this.maxAddDef = m.MaxAddDef;
			this.maxAddHp = m.MaxAddHp;
			this.maxAddSpd = m.MaxAddSpd;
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
