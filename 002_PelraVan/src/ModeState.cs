/*
 * Communication modes from 0; each Boss mode is 5 above its plain one, and Max is 10.
 */
namespace PelraVan
{
	/// <summary>
	/// 通常の通信状態.
	/// </summary>
	public enum ModeState : int
	{
		Single,
		Base,
		Coop,
		Up,
		Down,
		BossSingle,
		BossBase,
		BossCoop,
		BossUp,
		BossDown,
		Max
	};
}
