using UnityEngine;

namespace PelraVan.GuruguruScout.MiniGame
{
	/// <summary>
	/// The scout success rate of the mini-game, now and at most, in percent.
	/// </summary>
	public class ScoutPercent : MonoBehaviour
	{
		public float NowProbability { get; set; }
		public float MaxProbability { get; set; }
	}
}
