/*
 * Holds one mini-game effect: an id, its type, and a float value kept in a RangeFloat bounded by
 * the public constants. Callers outside can only read it.
 */
namespace PelraVan.Battle.Skill
{
	public class MiniGameEffectParam
	{
		public const float MinMiniGameEffectValue = -99999f;
		public const float MaxMiniGameEffectValue = 99999f;

		public MiniGameEffectParam (int id, MiniGameEffectType type, float value)
		{
			Id = id;
			Type = type;
			// The range starts at 0, and the constructor value is then written to Now through the
			// private setter.
			_miniGameEffectValue = new RangeFloat(MinMiniGameEffectValue, MaxMiniGameEffectValue, 0);
			
			effectValue = value;
		}

		public int Id { get; private set; }
		public MiniGameEffectType Type { get; private set; }
        public float effectValue 
		{
			get { return _miniGameEffectValue.Now; }
			private set { _miniGameEffectValue.Now = value; }
		}

		private RangeFloat _miniGameEffectValue;
	}
}
