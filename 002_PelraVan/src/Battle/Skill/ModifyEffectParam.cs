/*
 * Has the same shape as EffectParam: effect number, target, area, effect kind, and two integer
 * values in RangeInts built with bounds -99999 and 99999. Here, though, every property has a
 * public setter, so callers can adjust the data after construction. The RangeInt fields themselves
 * are readonly; only their Now values change.
 */
namespace PelraVan.Battle.Skill
{
	public class ModifyEffectParam
	{
        private static readonly int MinEffectValue = -99999;
        private static readonly int MaxEffectValue = 99999;

		public ModifyEffectParam ( int number, TargetType target, AreaType area, EffectType effect, int effectValue1,  int effectValue2)
		{
			Number = number;
            Target = target;
            Area = area;
            Effect = effect;
            // Later writes to EffectValue1 and EffectValue2 go to each RangeInt's Now, not to new
            // ranges.
            _effectValue1 = new RangeInt(MinEffectValue, MaxEffectValue, effectValue1);
            _effectValue2 = new RangeInt(MinEffectValue, MaxEffectValue, effectValue2);
		}

		public int Number
		{
            get { return _number; }
            set { _number = value; }
		}
		public TargetType Target
		{
            get { return _target; }
            set { _target = value; }
		}
		public AreaType Area
		{
            get { return _area; }
            set { _area = value; }
		}
		public EffectType Effect
		{
            get { return _effect; }
            set { _effect = value; }
		}
		public int EffectValue1
		{
			get { return _effectValue1.Now; }
			set { _effectValue1.Now = value; }
		}
		public int EffectValue2
		{
			get { return _effectValue2.Now; }
            set { _effectValue2.Now = value; }
		}

        private int _number;
        private TargetType _target;
        private AreaType _area;
		private EffectType _effect;
		private readonly RangeInt _effectValue1;
		private readonly RangeInt _effectValue2;
	}
}
