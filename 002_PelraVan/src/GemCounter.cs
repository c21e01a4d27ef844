using System.Collections.Generic;
using System.Linq;

namespace PelraVan
{
	/// <summary>
	/// The gems the defeated enemies have dropped in this battle, by type.
	/// </summary>
	public class GemCounter
	{
		readonly Dictionary<Gem.GemType, int> _counts = new Dictionary<Gem.GemType, int>();

		public void Add(Gem.GemType type, int amount)
		{
			_counts[type] = Count(type) + amount;
		}

		public int Count(Gem.GemType type)
		{
			int count;
			return _counts.TryGetValue(type, out count) ? count : 0;
		}

		public int TotalCount()
		{
			return _counts.Values.Sum();
		}

		/// <summary>
		/// No table caps the gems of a battle: 0, no cap.
		/// </summary>
		public int GetCountMax()
		{
			return 0;
		}
	}
}
