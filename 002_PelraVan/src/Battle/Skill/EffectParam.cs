/*
 * Holds one skill effect: its number, target, area, effect kind and two integer values. The
 * setters are private, so only the constructor fills them and outside code can only read. Each
 * value sits in a RangeInt built with the bounds -99999 and 99999 and is read back through that
 * range's Now property. ModifyEffectParam carries the same data with public setters.
 */
namespace PelraVan.Battle.Skill
{
	public class EffectParam
	{
        /// <summary>
        /// Lower and upper bounds passed to both value ranges. They are static, so every instance
        /// shares them.
        /// </summary>
        private static readonly int MinEffectValue = -99999;
        private static readonly int MaxEffectValue = 99999;

		public EffectParam ( int number, TargetType target, AreaType area, EffectType effect, int effectValue1,  int effectValue2)
		{
			Number = number;
            Target = target;
            Area = area;
            Effect = effect;
            // Each value gets its own RangeInt, with the constructor argument handed over as the
            // range's starting value.
            _effectValue1 = new RangeInt(MinEffectValue, MaxEffectValue, effectValue1);
            _effectValue2 = new RangeInt(MinEffectValue, MaxEffectValue, effectValue2);
		}

		public int Number
		{
			get { return _number; }
            private set { _number = value; }
		}
		public TargetType Target
		{
			get { return _target; }
            private set { _target = value; }
		}
		public AreaType Area
		{
			get { return _area; }
            private set { _area = value; }
		}
		public EffectType Effect
		{
			get { return _effect; }
            private set { _effect = value; }
		}
		/// <summary>
		/// Returns the range's current Now value rather than the raw constructor argument.
		/// </summary>
		public int EffectValue1
		{
			get { return _effectValue1.Now; }
			private set { _effectValue1.Now = value; }
		}
		public int EffectValue2
		{
			get { return _effectValue2.Now; }
			private set { _effectValue2.Now = value; }
		}

        private int _number;
        private TargetType _target;
        private AreaType _area;
		private EffectType _effect;
		private readonly RangeInt _effectValue1;
		private readonly RangeInt _effectValue2;
	}
}
