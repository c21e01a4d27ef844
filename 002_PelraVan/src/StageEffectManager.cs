namespace PelraVan
{
	/// <summary>
	/// The stage's effects. No renderer here: creating one logs it.
	/// </summary>
	public static class StageEffectManager
	{
		public enum EFFECT
		{
			D2D_TiesLinkText,
		}

		public static void D2DCreate(EFFECT effect, UnityEngine.Vector3 position)
		{
			UnityEngine.Debug.Log("[Effect] " + effect);
		}
	}
}
