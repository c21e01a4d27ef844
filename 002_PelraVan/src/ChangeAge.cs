/*
 * Shows the birth year and month entry screen used in the tutorial, then sends the chosen date to
 * the server as charge rating info. Start waits for startup, builds the GUI and loads both
 * dialogs. If a birth date is already stored, it goes straight to the tutorial post-process
 * without fading in. Year and month buttons open one shared drum-roll dialog, OK opens a confirm
 * dialog, and confirming parses the labels and posts them. OnDestroy tears down the GUI and both
 * dialogs.
 */
using UnityEngine;
using System.Collections;

using PelraVan.GUI;

namespace PelraVan
{
	public class ChangeAge : MonoBehaviour
	{
		ChangeAgeGUI gui;
		DrumRollDialog drumRollDialog;
		ChangeAgeConfirmDialog changeAgeConfirmDialog;

		IEnumerator Start()
		{
			yield return StartCoroutine(Singleton<Startup>.Instance.Wait());

			yield return StartCoroutine(Singleton<Root>.Instance.CreateGUIByBundle<ChangeAgeGUI>(
				(gui) => {
					this.gui = gui;
					this.gui.Setup();

					// OK stays disabled until both labels have been filled from the drum roll,
					// which turns each label black.
					this.gui.OkButton.isEnabled = false;

					EventDelegate.Set(this.gui.YearButton.onClick, OnYearButton);
					EventDelegate.Set(this.gui.MonthButton.onClick, OnMonthButton);
					EventDelegate.Set(this.gui.OkButton.onClick, OnOkButton);
				}
			));

			yield return StartCoroutine(LoadConsentDialog());

			if (UsrData.PlayerData.UserBirthDate != System.DateTime.MinValue)
			{
				yield return Singleton<Tutorial.TutorialManager>.Instance.StartTutorialPostProcess();
				yield break;
			}

			Singleton<BG>.Instance.Pattern = BGGUI.Pattern.Default;
			Singleton<FadeSystem>.Instance.StartFadeIn();
		}

		void OnYearButton()
		{
			// IsYear tells the shared drum-roll dialog's OK handler which label to fill.
			drumRollDialog.IsYear = true;
			Singleton<Dialog>.Instance.Show<DrumRollDialog>();
		}
		void OnMonthButton()
		{
			drumRollDialog.IsYear = false;
			Singleton<Dialog>.Instance.Show<DrumRollDialog>();
		}
		void OnOkButton()
		{
			changeAgeConfirmDialog.YearText = gui.YearInputLabel.text;
			changeAgeConfirmDialog.MonthText = gui.MonthInputLabel.text;
			Singleton<Dialog>.Instance.Show<ChangeAgeConfirmDialog>();
		}

		IEnumerator LoadConsentDialog()
		{
			yield return Singleton<Dialog>.Instance.Load<ChangeAgeConfirmDialog>(
				(dialog) => {
					changeAgeConfirmDialog = dialog;
					changeAgeConfirmDialog.Setup();

					EventDelegate.Set(changeAgeConfirmDialog.CloseButton.onClick, () => {
						Singleton<Dialog>.Instance.Close<ChangeAgeConfirmDialog>();
					});
					EventDelegate.Set(changeAgeConfirmDialog.OkButton.onClick, () => {
						Singleton<Dialog>.Instance.Close<ChangeAgeConfirmDialog>(() => {
							// int.Parse relies on OK being enabled only after both labels hold
							// drum values.
							int year = int.Parse(gui.YearInputLabel.text);
							int month = int.Parse(gui.MonthInputLabel.text);
							StartCoroutine(WebAPI.BillingSetChargeRatingInfo(this, year, month,
								new System.Action<int>((int result) => {
									// Only a zero result continues the tutorial. Any other result
									// leaves this screen open.
									if (result == 0)
									{
										StartCoroutine(Singleton<Tutorial.TutorialManager>.Instance.StartTutorialPostProcess(() => {
										}));
									}
								})));
						});
					});
				});
			yield return Singleton<Dialog>.Instance.Load<DrumRollDialog>(
				(dialog) => {
					drumRollDialog = dialog;
					drumRollDialog.Setup();
					EventDelegate.Set(drumRollDialog.OkButton.onClick, () => {
						Singleton<Dialog>.Instance.Close<DrumRollDialog>();

						if (drumRollDialog.IsYear) {
							gui.YearInputLabel.text = drumRollDialog.YearDrum.NowCount.ToString();
							gui.YearInputLabel.color = Color.black;
						} else {
							gui.MonthInputLabel.text = drumRollDialog.MonthDrum.NowCount.ToString();
							gui.MonthInputLabel.color = Color.black;
						}

						// Black text marks a label whose value has been chosen, so OK is enabled
						// once both are black.
						if (gui.YearInputLabel.color == Color.black && gui.MonthInputLabel.color == Color.black)
						{
							gui.OkButton.isEnabled = true;
						}
					});
				});
		}

		void OnDestroy()
		{
			if (Singleton<Root>.ExistInstance && gui != null) {
				Singleton<Root>.Instance.DestroyGUI<ChangeAgeGUI>();
				gui = null;
			}

			if (Singleton<Dialog>.ExistInstance) {
				Singleton<Dialog>.Instance.UnLoad<ChangeAgeConfirmDialog>(() => { });
			}
			if (Singleton<Dialog>.ExistInstance) {
				Singleton<Dialog>.Instance.UnLoad<DrumRollDialog>(() => { });
			}
		}
	}
}
