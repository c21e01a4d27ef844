using System.Collections.Generic;
using System.Linq;
using PelraVan.Generate;

namespace PelraVan
{
	/// <summary>
	/// The temperament action effects (MstTemperamentActionEffectData): a temperament whose row is
	/// not random keeps its kind each turn; the others take one of those kinds at random.
	/// </summary>
	public static class TemperamentActionEffectDefinition
	{
		public static MstTemperamentActionEffectData GetEffectDataNotRandom(TemperamentKind kind)
		{
			return EffectDataListNotRandom().FirstOrDefault(a => a.Temperament == kind);
		}

		public static IList<MstTemperamentActionEffectData> EffectDataListNotRandom()
		{
			return MstData.TemperamentActionEffectCollection.Data.Where(a => !a.RandomAction).ToList();
		}
	}
}
