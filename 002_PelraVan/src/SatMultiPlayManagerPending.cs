// Placeholder for SatMultiPlayManager.cs and MultiPlayManager.cs while those files are still out of
// the build (platform part, Photon): TargetManager names them on its multi-play path, which a
// single-play battle never takes. Delete this file when they come in.
namespace PelraVan
{
	public class SatMultiPlayManager : Singleton<SatMultiPlayManager>
	{
		public MultiPlayManager MultiPlayManager { get; private set; }
	}

	public class MultiPlayManager : UnityEngine.MonoBehaviour
	{
		public int MyNumber { get; private set; }

		public void SendSetAttackTargetRPC(int playerIndex, int enemyIndex)
		{
		}
	}
}
