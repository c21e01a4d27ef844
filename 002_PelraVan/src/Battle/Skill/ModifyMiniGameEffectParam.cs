/*
 * Mutable counterpart of MiniGameEffectParam, holding the same id, type and float value with
 * public setters. Its range reuses MiniGameEffectParam's bounds.
 */
namespace PelraVan.Battle.Skill
{
	public class ModifyMiniGameEffectParam
	{
		public ModifyMiniGameEffectParam (int id, MiniGameEffectType type, float value)
		{
			Id = id;
			Type = type;
			// The range is created at 0, and the value is assigned through the setter just after.
			_miniGameEffectValue = new RangeFloat(MiniGameEffectParam.MinMiniGameEffectValue, MiniGameEffectParam.MaxMiniGameEffectValue, 0);
			
			effectValue = value;
		}

		public int Id { get; set; }
		public MiniGameEffectType Type { get; set; }
        public float effectValue 
		{
			get { return _miniGameEffectValue.Now; }
			set { _miniGameEffectValue.Now = value; }
		}

		private RangeFloat _miniGameEffectValue;
	}
}
