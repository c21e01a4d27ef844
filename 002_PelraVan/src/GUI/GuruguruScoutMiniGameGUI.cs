using UnityEngine;
using PelraVan.GuruguruScout.MiniGame;

namespace PelraVan.GUI
{
	/// <summary>
	/// The screen of the Guruguru scout mini-game.
	/// </summary>
	[BundleName("gui/guruguruscout")]
	public class GuruguruScoutMiniGameGUI : MonoBehaviour
	{
		[SerializeField]
		private ScoutPercent scoutPercent;

		public ScoutPercent ScoutPercent { get { return scoutPercent; } }
	}
}
