using System.Linq;
using PelraVan.Gem;

namespace PelraVan.Battle
{
	/// <summary>
	/// The stats of a unit made of a top monster riding a bottom monster (or a single monster):
	/// HP, ATK, DEF and SPD are the two monsters' sums and the ties value their mean; level, hit
	/// rate, charisma, attack type and the attack attribute are the top monster's, the defence
	/// attribute the bottom monster's.
	/// </summary>
	public class DoubleUnit : IUnit
	{
		public DoubleUnit(UserUnitData unit, UserQuestEncountData encount)
		{
			Unit = unit;
			Encount = encount;
			_monsters = new[] { unit.TopMonster, unit.BottomMonster }.Where(m => m != null).ToArray();
			SPD = _monsters.Sum(m => m.SPD);
			TiesValue = _monsters.Sum(m => m.TiesValue) / _monsters.Length;
		}

		public ActivityMode CurrentActivityMode { get { return _monsters.Length > 1 ? ActivityMode.Cooperation : ActivityMode.Top; } }
		public int Level { get { return Top.Level; } }
		public int MaxHP { get { return _monsters.Sum(m => m.HP); } }
		public int ATK { get { return _monsters.Sum(m => m.ATK); } }
		public int DEF { get { return _monsters.Sum(m => m.DEF); } }
		public int SPD { get; set; }
		public int HitRate { get { return Top.Accuracy; } }

		/// <summary>
		/// No table gives a critical rate: 0.
		/// </summary>
		public int CriticalRate { get { return 0; } }
		public int Carisma { get { return Top.Charisma; } }
		public Attribute AttackAttribute { get { return new Attribute(Top.Attribute); } }
		public Attribute DefenceAttribute { get { return new Attribute(_monsters.Last().Attribute); } }
		public AttackType AttackType { get { return Top.AttackType; } }
		public RaceType[] Race { get { return _monsters.Select(m => m.Race).ToArray(); } }
		public int TiesValue { get; set; }
		public UserQuestEncountData Encount { get; private set; }
		public MstMonsterRegistData[] Regists { get { return new MstMonsterRegistData[0]; } }
		public UserUnitData Unit { get; private set; }
		public int TopMonsterModel { get { return Top.ResourceId; } }
		public int BottomMonsterModel { get { return _monsters.Last().ResourceId; } }
		public AttackActionType AttackActionType { get { return AttackActionType.Normal; } }

		UserMonsterData Top { get { return Unit.TopMonster; } }

		readonly UserMonsterData[] _monsters;
	}
}
