/*
 * Runs an exchange screen with two modes, picked by a toggle pair: gem mode shows the gem panel
 * and gold mode shows the gold panel. Labels, buttons and icons are exposed for an outside
 * controller to fill. Init must come before In or ModeChange, because it builds the
 * ToggleScaleManager, starts in gem mode, stores the mode-change callback, fills the texts and
 * wires the balloon button. ModeChange does nothing while the active toggle is unchanged;
 * otherwise it swaps the panels and calls the callback. OnDestroy drops the serialized references.
 */
using System;
using System.Collections.Generic;
using PelraVan.CommonList;
using UnityEngine;
using MasterData;
using GameDefine;

namespace PelraVan.GUI
{
	[BundleName ("gui/team")]
	public class ExchangeGUI : MenuGUIBase
	{
		[SerializeField]
		private ExchangeText exchangeText;
		public ExchangeText ExchangeText {
			get {
				return exchangeText;
			}
		}

		[SerializeField]
		private UIToggle gemToggle;

		[SerializeField]
		private UIToggle goldToggle;

		[SerializeField]
		private UIButton[] plusButton;
		public UIButton[] PlusButton {
			get {
				return plusButton;
			}
		}

		[SerializeField]
		private MonsterIcon[] monsterIcon;
		public MonsterIcon[] MonsterIcon {
			get {
				return monsterIcon;
			}
		}

		[SerializeField]
		private GameObject gemObject;
		[SerializeField]
		private GameObject goldObject;

		[SerializeField]
		private UILabel goldCostLabel;
		public UILabel GoldCostLabel {
			get {
				return goldCostLabel;
			}
		}

		[SerializeField]
		private UILabel gemTotalLabel;
		public UILabel GemTotalLabel {
			get {
				return gemTotalLabel;
			}
		}

		[SerializeField]
		private UILabel gemPlatinumLabel;
		public UILabel GemPlatinumLabel {
			get {
				return gemPlatinumLabel;
			}
		}

		[SerializeField]
		private UILabel goldLabel;
		public UILabel GoldLabel {
			get {
				return goldLabel;
			}
		}

		[SerializeField]
		private UIButton exchangeButton;
		public UIButton ExchangeButton {
			get {
				return exchangeButton;
			}
		}

		[SerializeField]
		private UIButton cancelButton;
		public UIButton CancelButton {
			get {
				return cancelButton;
			}
		}

		[SerializeField]
		private GameObject gemBalloonContent;

		[SerializeField]
		private UIButton gemBalloonButton;

		[SerializeField]
		private UILabel[] gemLabel;
		public UILabel[] GemLabel {
			get {
				return gemLabel;
			}
		}

		/// <summary>
		/// Tracks the toggle last applied, so ModeChange can skip repeated notifications for the
		/// same mode.
		/// </summary>
		private UIToggle nowMode;

		private ToggleScaleManager toggleScaleMan;

		/// <summary>
		/// Starts as an empty action; Init replaces it with the caller's callback.
		/// </summary>
		private Action modeChangeCallback = () => {};

		public void Init(Action callback)
		{
			toggleScaleMan = new ToggleScaleManager(new List<UIToggle>() { gemToggle, goldToggle }, 1);

			// Only the gem panel is switched on here; the gold panel keeps whatever active state
			// the prefab gives it.
			nowMode = gemToggle;
			gemObject.SetActive(true);
			nowMode.Set(true);

			modeChangeCallback = callback;

			// Fixed captions are written first, then the owned gem and gold counts.
			exchangeText.TextUpdate();
			exchangeText.HaveTextUpdate();

			EventDelegate.Add(gemBalloonButton.onClick, GemBalloonShowChange);
		}

		public void In() {
			toggleScaleMan.ForceUpdate();
		}

		public void ModeChange()
		{
			// Reads the active toggle of NGUI toggle group 1, which must be the group that
			// gemToggle and goldToggle belong to.
			var nextMode = UIToggle.GetActiveToggle (1);
			if(nowMode == nextMode) {
				return;
			}

			// The new toggle is stored, and the callback runs even if it is neither of the two
			// known toggles, in which case no panel changes.
			nowMode = nextMode;
			if(nowMode == gemToggle) {
				gemObject.SetActive(true);
				goldObject.SetActive(false);
			} else if(nowMode == goldToggle) {
				goldObject.SetActive(true);
				gemObject.SetActive(false);

				// The balloon is part of gem mode, so it is closed when switching to gold.
				GemBalloonHide();
			}

			modeChangeCallback();
		}

		public void GemBalloonShow() {
			gemBalloonContent.SetActive(true);
		}

		public void GemBalloonHide() {
			gemBalloonContent.SetActive(false);
		}

		/// <summary>
		/// Flips the balloon on each press of its button, which Init wires to this method.
		/// </summary>
		private void GemBalloonShowChange() {
			gemBalloonContent.SetActive(!gemBalloonContent.activeSelf);
		}

		private void OnDestroy() {
			exchangeText = null;
			gemToggle = null;
			goldToggle = null;
			plusButton = null;
			monsterIcon = null;
			gemObject = null;
			goldObject = null;
			goldCostLabel = null;
			gemTotalLabel = null;
			gemPlatinumLabel = null;
			goldLabel = null;
			exchangeButton = null;
			cancelButton = null;
			gemBalloonContent = null;
			gemBalloonButton = null;
			gemLabel = null;
			nowMode = null;
		}
	}
}
