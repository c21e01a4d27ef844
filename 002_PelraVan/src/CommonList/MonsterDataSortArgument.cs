/*
 * Compares two monsters by one key, negative when a goes first, so Compare fits a list's Sort. No
 * and the fallback keys sort ascending; the other keys swap the operands so larger values lead.
 */
namespace PelraVan.CommonList
{
	/// <summary>One key of a monster list's order: higher values first; by number and by order of getting, lower first.</summary>
	public class MonsterDataSortArgument
	{
		public SortTypeBit SortType { get; private set; }

		public MonsterDataSortArgument(SortTypeBit sortType)
		{
			SortType = sortType;
		}

		public int Compare(UserMonsterData a, UserMonsterData b)
		{
			switch (SortType) {
			case SortTypeBit.No:
				return a.MonsterId.CompareTo(b.MonsterId);
			case SortTypeBit.Level:
				// Example: levels 10 and 5 give 5.CompareTo(10), which is negative, so the
				// level-10 monster goes first.
				return b.Level.CompareTo(a.Level);
			case SortTypeBit.Hp:
				return b.HP.CompareTo(a.HP);
			case SortTypeBit.Attack:
				return b.ATK.CompareTo(a.ATK);
			case SortTypeBit.Defense:
				return b.DEF.CompareTo(a.DEF);
			case SortTypeBit.Speed:
				return b.SPD.CompareTo(a.SPD);
			case SortTypeBit.Charisma:
				return b.Charisma.CompareTo(a.Charisma);
			case SortTypeBit.Cost:
				return b.Cost.CompareTo(a.Cost);
			case SortTypeBit.Rarity:
				return b.Rarity.CompareTo(a.Rarity);
			default:
				// Any key without its own case falls back to UserMonsterId ascending.
				return a.UserMonsterId.CompareTo(b.UserMonsterId);
			}
		}
	}
}
