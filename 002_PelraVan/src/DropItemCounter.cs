using System.Collections.Generic;
using DropItemType = PelraVan.DropCounterGUIController.DropItemType;

namespace PelraVan
{
	/// <summary>
	/// The gold and items the defeated enemies have dropped in this battle, by counter.
	/// </summary>
	public class DropItemCounter
	{
		readonly Dictionary<DropItemType, int> _counts = new Dictionary<DropItemType, int>();

		public void Add(DropItemType type, int amount)
		{
			_counts[type] = Count(type) + amount;
		}

		public int Count(DropItemType type)
		{
			int count;
			return _counts.TryGetValue(type, out count) ? count : 0;
		}
	}
}
