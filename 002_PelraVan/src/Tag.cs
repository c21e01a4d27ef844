namespace PelraVan
{
	/// <summary>
	/// Eleven members, Untagged 0 through Seal 10, in declared order.
	/// </summary>
	public enum Tag
	{
		Untagged,
		Respawn,
		Finish,
		EditorOnly,
		MainCamera,
		Player,
		GameController,
		JemSplashBasePosition,
		BombEffectBasePosition,
		TutorialObject,
		Seal
	}
}
