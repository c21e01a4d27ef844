using System.Collections.Generic;
using System.Linq;
using PelraVan.Battle;

namespace PelraVan
{
	/// <summary>
	/// The team's HP: the sum of its units' HP (a defeated unit counts 0) over the sum of their MaxHP.
	/// </summary>
	public class PlayerHPController
	{
		public PlayerHPController(IEnumerable<PlayerUnit> players)
		{
			_players = players.ToList();
		}

		public int NowHp { get { return _players.Sum(p => System.Math.Max(0, p.NowHP)); } }
		public int MaxHp { get { return _players.Sum(p => p.MaxHP); } }

		readonly List<PlayerUnit> _players;
	}
}
