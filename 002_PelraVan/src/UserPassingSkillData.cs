using System;

namespace PelraVan
{
	/// <summary>
	/// ユーザー継魂スキルデータ: the server record plus the kinds a loaded passing skill is given
	/// (UserMonsterData sets both after loading).
	/// </summary>
	[Serializable]
	public class UserPassingSkillData : Generate.UserPassingSkillData
	{
		public SkillMasteryType MasteryType { get; set; }

		public new SkillTypeKind Type { get; set; }
	}
}
