/*
 * Extends the generated level-up row with a per-level experience gap that the collection fills
 * after deserialization, and exposes the inherited exp field as ExpTotal.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterLevelupData : Generate.MstMonsterLevelupData
	{// カスタム
		/// <summary>
		/// Stays 0 until MstMonsterLevelupCollection.OnAfterDeserialize sets it; Unity does not
		/// serialize it.
		/// </summary>
		private int expDiff;

		public MstMonsterLevelupData(){}
		public MstMonsterLevelupData(SimpleJSON.JSONNode json)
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
		public int ExpDiff{ set{expDiff = value;} get{ return expDiff;}}
		/// <summary>
		/// ExpTotal and Exp both read and write the same inherited field exp.
		/// </summary>
		public int ExpTotal{ set{exp = value;} get{ return exp;}}
		protected int Exp{ set{exp = value;} get{ return exp;}}//MstMonsterLevelupData.exp.

		public override string ToString ()
		{
			return string.Format ("{0}: {1}: {2} {3}", Rarity, Level, ExpDiff, ExpTotal);
		}
	}
}
