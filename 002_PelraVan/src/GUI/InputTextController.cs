/*
 * An input controller that adds nothing to InputBaseController's behavior.
 */
using UnityEngine;
using PelraVan.GUI.Team.Common;


namespace PelraVan.GUI
{
	public class InputTextController : InputBaseController
	{
		public InputTextController() {}
	}
}
