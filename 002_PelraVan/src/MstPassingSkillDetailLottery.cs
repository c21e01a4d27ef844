/*
 * Customizes the generated detail lottery row, which can be built empty, from JSON, or as a copy
 * of another row.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstPassingSkillDetailLottery : Generate.MstPassingSkillDetailLottery
	{// カスタム

		public MstPassingSkillDetailLottery(){}
		public MstPassingSkillDetailLottery(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}
		/// <summary>
		/// Copying is left wholly to the base class constructor that takes the source row.
		/// </summary>
		public MstPassingSkillDetailLottery(MstPassingSkillDetailLottery src)
			:base(src)
		{	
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
