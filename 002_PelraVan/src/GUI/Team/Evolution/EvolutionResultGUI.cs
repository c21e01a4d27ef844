/*
 * Exposes the evolution result's AfterStatus view and OK button through read-only properties, for
 * a controller to fill and wire.
 */
using MasterData;
using PelraVan.GUI.Common;
using PelraVan.CommonList;
using UnityEngine;
using GameDefine;

namespace PelraVan.GUI.Team.Evolution
{
	[BundleName ("gui/team")]
	public class EvolutionResultGUI : MenuGUIBase
	{
		[SerializeField]
		private AfterStatus _afterStatus;
		public AfterStatus AfterStatus {
			get {
				return _afterStatus;
			}
		}

		[SerializeField]
		private UIButton _okButton;
		public UIButton OkButton {
			get {
				return _okButton;
			}
		}
	}
}
