using System;
using PelraVan.Battle;

namespace PelraVan.GUI.Dialog
{
	/// <summary>
	/// The unit an action window is for and what a tap on one of its columns does.
	/// </summary>
	public class ActionWindowParam
	{
		public ActionWindowParam(UnitBase unit, Action<ActionCollumn> select)
		{
			Unit = unit;
			Select = select;
		}

		public UnitBase Unit { get; private set; }

		public Action<ActionCollumn> Select { get; private set; }
	}
}
