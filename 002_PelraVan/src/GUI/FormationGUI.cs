/*
 * Runs the team formation screen: it exposes the grid, paging, HP, helper and replace controls to
 * an outside controller and sets up a few behaviors itself. Init writes the localized captions,
 * fills nine entries of the entrust popup and keeps a snapshot of the popup's value, so a sound
 * plays only when the choice really changes. Init also wires an optional help button that opens a
 * one-button dialog. TeamLoop is a coroutine the caller must start; it enables the wrapping team
 * list one frame later and sorts it. OnDestroy drops the serialized references.
 */
using System.Collections;
using System.Collections.Generic;
using PelraVan.CommonList;
using UnityEngine;
using MasterData;
using GameDefine;
using PelraVan.GUI.Common;
using PelraVan.Scheme;
using Photon;
using PelraVan.GUI.Common.PlayerRank;
using PelraVan.GUI.CommonList;

namespace PelraVan.GUI
{
	[BundleName ("gui/team")]
	public class FormationGUI : MenuGUIBase
	{
		/// <summary>
		/// Static and public, so it can be read without an instance; it holds six fully opaque
		/// colors read by index.
		/// </summary>
		public static Color32[] FormationBaseColor = new Color32[] {
			new Color32(133, 138, 138, 255),
			new Color32(240, 101, 103, 255),
			new Color32(45, 142, 224, 255),
			new Color32(51, 173, 101, 255),
			new Color32(242, 193, 65, 255),
			new Color32(161, 105, 236, 255)
		};

		[SerializeField]
		private GameObject teamFrameObject;
		public GameObject TeamFrameObject {
			get {
				return teamFrameObject;
			}
		}

		[SerializeField]
		private UIGrid teamGrid;
		public UIGrid TeamGrid {
			get {
				return teamGrid;
			}
		}

		/// <summary>
		/// Enabled later by TeamLoop instead of in Init.
		/// </summary>
		[SerializeField]
		private UIWrapContent teamWrapContent;

		[SerializeField]
		private UICenterOnChild teamCenterOnChild;
		public UICenterOnChild TeamCenterOnChild {
			get {
				return teamCenterOnChild;
			}
		}

		[SerializeField]
		private ToggleController toggleController;
		public ToggleController ToggleController {
			get {
				return toggleController;
			}
		}

		[SerializeField]
		private Pagination pagination;
		public Pagination Pagination {
			get {
				return pagination;
			}
		}

		[SerializeField]
		private UILabel nowHPLabel;
		public UILabel NowHPLabel {
			get {
				return nowHPLabel;
			}
		}

		[SerializeField]
		private UILabel maxHPLabel;
		public UILabel MaxHPLabel {
			get {
				return maxHPLabel;
			}
		}

		[SerializeField]
		private GameObject underObject;
		public GameObject UnderObject {
			get {
				return underObject;
			}
		}

		[SerializeField]
		private UIButton resetButton;
		public UIButton ResetButton {
			get {
				return resetButton;
			}
		}

		[SerializeField]
		private UILabel resetButtonLabel;
		public UILabel ResetButtonLabel {
			get {
				return resetButtonLabel;
			}
		}

		[SerializeField]
		private UIPopupList entrustPopupList;
		public UIPopupList EntrustPopupList {
			get {
				return entrustPopupList;
			}
		}

		/// <summary>
		/// Pressing this button refreshes the popup value snapshot before the list opens.
		/// </summary>
		[SerializeField]
		private UIButton entrustPopupListButton;

		[SerializeField]
		private UIButton entrust;
		public UIButton Entrust {
			get {
				return entrust;
			}
		}

		[SerializeField]
		private GameObject replaceObject;
		public GameObject ReplaceObject {
			get {
				return replaceObject;
			}
		}

		[SerializeField]
		private UIButton topChange;
		public UIButton TopChange {
			get {
				return topChange;
			}
		}

		[SerializeField]
		private UIButton bottomChange;
		public UIButton BottomChange {
			get {
				return bottomChange;
			}
		}

		[SerializeField]
		private UIButton unitChange;
		public UIButton UnitChange {
			get {
				return unitChange;
			}
		}

		[SerializeField]
		private UIButton pageNext;
		public UIButton PageNext {
			get {
				return pageNext;
			}
		}

		[SerializeField]
		private UIButton pagePrev;
		public UIButton PagePrev {
			get {
				return pagePrev;
			}
		}

		[SerializeField]
		private InputTextController inputTeamName;
		public InputTextController InputTeamName {
			get {
				return inputTeamName;
			}
		}

		[SerializeField]
		private HelperFrame helperFrame;
		public HelperFrame HelperFrame {
			get {
				return helperFrame;
			}
		}

		[SerializeField]
		private UILabel entrustButton;

		[SerializeField]
		private UILabel entrustTitle;

		[SerializeField]
		private UILabel replaceButton;

		[SerializeField]
		private UILabel replaceOkButton;

		[SerializeField]
		private UILabel replaceTitle;

		[SerializeField]
		private UILabel topChangeLabel;

		[SerializeField]
		private UILabel bottomChangeLabel;

		[SerializeField]
		private UILabel unitChangeLabel;

		[SerializeField]
		private UIButton okButton;
		public UIButton OkButton {
			get {
				return okButton;
			}
		}

		[SerializeField]
		private UILabel okButtonLabel;

		[SerializeField]
		private UIButton buttonCombinationSkill;

		public UIButton CombinationSkillButton {
			get {
				return buttonCombinationSkill;
			}
		}

		[SerializeField]
		private UIButton _helperHelpButton;

		/// <summary>
		/// Snapshot of the popup value, compared in the onChange handler to tell a real change from
		/// a repeat of the same choice.
		/// </summary>
		private string entrustPopupListValue =  string.Empty;

		public void Init()
		{
			entrustButton.text = MstData.Text.Format (TextID.T_HE_act);
			entrustTitle.text = MstData.Text.Format (TextID.T_HE_auto_txt);
			replaceButton.text = MstData.Text.Format (TextID.T_HE_change);
			replaceOkButton.text = MstData.Text.Format (TextID.T_HE_change_ok);
			replaceTitle.text = MstData.Text.Format (TextID.T_HE_change_title);
			topChangeLabel.text = MstData.Text.Format(TextID.T_HE_change_txt001);
			bottomChangeLabel.text = MstData.Text.Format(TextID.T_HE_change_txt002);
			unitChangeLabel.text = MstData.Text.Format(TextID.T_HE_change_txt003);
			okButtonLabel.text = MstData.Text.Format(TextID.T_HE_dec);

			// Writes indexes 0 to 8 directly, so the popup's items list must already hold at least
			// nine entries. Each caption is padded with three full-width spaces on both sides.
			entrustPopupList.items [0] = "　　　" + MstData.Text.Format(TextID.T_HE_auto) + "　　　";
			entrustPopupList.items [1] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_001) + "　　　";
			entrustPopupList.items [2] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_002) + "　　　";
			entrustPopupList.items [3] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_003) + "　　　";
			entrustPopupList.items [4] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_004) + "　　　";
			entrustPopupList.items [5] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_005) + "　　　";
			entrustPopupList.items [6] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_006) + "　　　";
			entrustPopupList.items [7] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_007) + "　　　";
			entrustPopupList.items [8] = "　　　" + MstData.Text.Format(TextID.T_HE_auto_008) + "　　　";

			// The snapshot is taken after the captions are in place.
			entrustPopupListValue = entrustPopupList.value;

			EventDelegate.Add (entrustPopupListButton.onClick, () => {
				entrustPopupListValue = entrustPopupList.value;
			});

			// Plays SE_034 only for a real change. For example, with snapshot "A", choosing "B"
			// plays the sound, but choosing "A" again does not. This handler never updates the
			// snapshot; only the popup button press does.
			EventDelegate.Add (entrustPopupList.onChange, () => {
				if(entrustPopupListValue == null) {
					return;
				}

				if(entrustPopupListValue == entrustPopupList.value) {
					return;
				}

				SOUND.PlaySE(SOUND.SE.SE_034, false);
			});

			SetupHelperButton();
		}

		/// <summary>
		/// The wrap content is enabled only after one frame has passed, and is then sorted by
		/// scroll position. Calling this without starting it as a coroutine runs nothing.
		/// </summary>
		public IEnumerator TeamLoop() {
			yield return null;
			teamWrapContent.enabled = true;

			teamWrapContent.SortBasedOnScrollMovement();
		}

		private void SetupHelperButton()
		{
			// The help button is optional; without it no handler is wired.
			if (_helperHelpButton == null) {
				return;
			}

			// EventDelegate.Set replaces earlier handlers, so running Init again leaves a single
			// handler. The dialog gets a null title, the help text and one button that only closes
			// it.
			EventDelegate.Set(_helperHelpButton.onClick, () => {
				var text = MstData.Text.Format(TextID.T_HE_Helper_text);
				var buttonParams = new ButtonParam[] {
					new ButtonParam(MstData.Text.Format(TextID.T_HE_Helper_ok), Common.Button.Color.Type_3, () => {
						Singleton<PelraVan.Dialog>.Instance.Close();
					})
				};
				Singleton<PelraVan.Dialog>.Instance.Show(null, text, buttonParams);
			});
		}

		private void OnDestroy() {
			teamFrameObject = null;
			teamGrid = null;
			teamWrapContent = null;
			teamCenterOnChild = null;
			toggleController = null;
			pagination = null;
			nowHPLabel = null;
			maxHPLabel = null;
			underObject = null;
			resetButton = null;
			resetButtonLabel = null;
			entrustPopupList = null;
			entrust = null;
			replaceObject = null;
			topChange = null;
			bottomChange = null;
			unitChange = null;
			pageNext = null;
			pagePrev = null;
			inputTeamName = null;
			helperFrame = null;
			replaceButton = null;
			replaceOkButton = null;
			replaceTitle = null;
			topChangeLabel = null;
			bottomChangeLabel = null;
			unitChangeLabel = null;
			okButton = null;
			okButtonLabel = null;
			buttonCombinationSkill = null;
			_helperHelpButton = null;
		}
	}
}
