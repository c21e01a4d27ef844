namespace PelraVan
{
	/// <summary>
	/// スキル学習・変更可否チェックインターフェース
	/// </summary>
	public interface ILearnPassingSkill
	{
		/// <summary>ターゲットとなるモンスター</summary>
		UserMonsterData TargetMonster { get; }

		/// <summary>習得（入れ替えを含む）スキル</summary>
		UserPassingSkillData PendingSkill { get; }

		/// <summary>
		/// スキルの習得（入れ替えを含む）を破棄
		/// </summary>
		void Discard();
	}
}
