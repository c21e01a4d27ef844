/*
 * Keeps the units on the stage in three dictionaries keyed by UnitIndex: all units, player units
 * and enemy units, each kept sorted by index. Add files a unit in Units and in its side's
 * dictionary, and Remove clears it from all three.
 */
using System.Collections.Generic;
using PelraVan.Battle;

namespace PelraVan
{
	/// <summary>
	/// The units standing on the stage by slot; a defeated unit leaves it.
	/// </summary>
	public class BattleUnitController
	{
		public IDictionary<UnitIndex, PlayerUnit> PlayerUnits { get; private set; }
		public IDictionary<UnitIndex, EnemyUnit> EnemyUnits { get; private set; }
		public IDictionary<UnitIndex, UnitBase> Units { get; private set; }

		public BattleUnitController()
		{
			PlayerUnits = new SortedDictionary<UnitIndex, PlayerUnit>();
			EnemyUnits = new SortedDictionary<UnitIndex, EnemyUnit>();
			Units = new SortedDictionary<UnitIndex, UnitBase>();
		}

		public void Add(UnitBase unit)
		{
			// Dictionary.Add throws ArgumentException on an index already present, before either
			// side dictionary is touched.
			Units.Add(unit.UnitIndex, unit);
			// Any unit that is not a PlayerUnit is cast to EnemyUnit.
			if (unit is PlayerUnit) PlayerUnits.Add(unit.UnitIndex, (PlayerUnit)unit);
			else EnemyUnits.Add(unit.UnitIndex, (EnemyUnit)unit);
		}

		public void Remove(UnitBase unit)
		{
			// Removing an absent key does nothing, so no type check is needed here.
			Units.Remove(unit.UnitIndex);
			PlayerUnits.Remove(unit.UnitIndex);
			EnemyUnits.Remove(unit.UnitIndex);
		}

		public UnitBase GetUnitBase(UnitIndex index)
		{
			UnitBase unit;
			// An empty slot gives null rather than throwing.
			return Units.TryGetValue(index, out unit) ? unit : null;
		}

		public UnitIndex GetUnitIndex(UnitBase unit)
		{
			return unit.UnitIndex;
		}
	}
}
