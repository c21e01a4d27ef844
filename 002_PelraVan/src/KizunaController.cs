using System.Collections.Generic;
using System.Linq;
using PelraVan.Battle;

namespace PelraVan
{
	/// <summary>
	/// The bond colour shown on the units of a ties link.
	/// </summary>
	public class KizunaController
	{
		public enum Color
		{
			None,
			Blue,
		}

		public void Clear()
		{
			Set(Color.None, new List<UnitBase>());
		}

		public void Set(Color color, List<UnitBase> units)
		{
			if (color != _color || units.Count > 0) {
				UnityEngine.Debug.Log(string.Format("[Kizuna] {0} {1}", color, string.Join(" ", units.Select(u => u.UnitIndex.ToString()).ToArray())));
			}
			_color = color;
		}

		Color _color;
	}
}
