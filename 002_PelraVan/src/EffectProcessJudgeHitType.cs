namespace PelraVan
{
	/// <summary>ジャッジエフェクト再生時の旧2.5.0の方式でヒット可能かを判定するのに必要な判定種別.</summary>
	public enum EffectProcessJudgeHitType
	{
		/// <summary>Hitするかの抽選を実施する.</summary>
		Check,
		/// <summary>Hitしたものとして処理する.</summary>
		Hit,
		/// <summary>Hitしていないものとして処理する.</summary>
		Miss,
	}
}
