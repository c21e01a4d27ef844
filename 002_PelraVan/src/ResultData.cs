using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// What a mini-game gave: its rewards, the scout exp gained and the gacha gems for sharing.
	/// </summary>
	[Serializable]
	public class ResultData : JSONSerialize
	{
		public ResultData()
		{
			Init();
		}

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
