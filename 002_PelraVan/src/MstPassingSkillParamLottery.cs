/*
 * Customizes the generated parameter lottery row with constructors for an empty row, a JSON-filled
 * row and a copy.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstPassingSkillParamLottery : Generate.MstPassingSkillParamLottery
	{// カスタム

		public MstPassingSkillParamLottery(){}
		public MstPassingSkillParamLottery(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}
		/// <summary>
		/// The base class constructor that takes the source row does all of the copying.
		/// </summary>
		public MstPassingSkillParamLottery(MstPassingSkillParamLottery src)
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
