using System.Collections.Generic;

namespace PelraVan.GuruguruScout.MiniGame
{
	/// <summary>
	/// What a mini-game gave: its rewards, the scout exp gained and the gacha gems for sharing.
	/// </summary>
	public class ResultData
	{
		public class Reward
		{
			public ItemKind ItemKind { get; set; }
			public int Amount { get; set; }
		}

		public List<Reward> Rewards { get; set; }
		public int GainedScoutExp { get; set; }
		public int ShareGachaGemAmount { get; set; }
	}
}
