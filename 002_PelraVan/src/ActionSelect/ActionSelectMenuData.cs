using PelraVan.Battle;

namespace PelraVan.ActionSelect
{
	/// <summary>
	/// The player unit whose actions an action window lists.
	/// </summary>
	public class ActionSelectMenuData
	{
		public UnitBase PlayerUnit { get; set; }
	}
}
