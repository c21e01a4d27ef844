/*
 * Customizes the generated first-name lottery row, which can be built empty, from JSON, or as a
 * copy of an existing row.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstPassingSkillFirstNameLottery : Generate.MstPassingSkillFirstNameLottery
	{// カスタム

		public MstPassingSkillFirstNameLottery(){}
		public MstPassingSkillFirstNameLottery(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}
		/// <summary>
		/// All field copying happens in the base constructor that takes the source.
		/// </summary>
		public MstPassingSkillFirstNameLottery(MstPassingSkillFirstNameLottery src)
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
