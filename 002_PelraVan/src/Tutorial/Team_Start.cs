/*
 * Runs one tutorial step: it opens the team screen, applies the tutorial team, then plays a
 * scenario that makes one team-screen button the tap target and points the cursor at it. Each
 * coroutine finishes in a single step.
 */
using System.Collections;
using PelraVan.GUI;
using UI.TabPane;
using UI.Library;
using UnityEngine;

namespace PelraVan.Tutorial {
	public class Team_Start : TutorialManager.TutorialAction {
		public override IEnumerator StartSceneControl() {
			Debug.Log("[チュートリアル]シーン遷移 チーム1");

			Singleton<TutorialManager>.Instance.TapAreaTargetSetBlank();

			// With a main menu present, its transition manager switches scenes; otherwise the
			// switch happens in the fade-out callback.
			if (Singleton<MainMenu>.ExistInstance) {
				Singleton<MainMenu>.Instance.TransitionManager.ChangeScene(Scene.Team);
			} else {
				Singleton<FadeSystem>.Instance.StartFadeOut(delegate {
					Singleton<SceneChanger>.Instance.ChangeScene(Scene.Team);
				});
			}

			Story1_2_Battle.TutorialTeamSetting();

			// Saving is skipped during replays, so a replay leaves stored team data unchanged.
			if (!Singleton<TutorialManager>.Instance.IsReplay) {
				UsrData.SaveTeamData();
			}

			yield break;
		}

		public override IEnumerator StartTutorialMainProcess() {
			Debug.Log("チュートリアル操作制限開始 チーム1");
			StartCoroutine(Singleton<TutorialManager>.Instance.PlayScenario("TutorialScenario_9", delegate {
				// The button is looked up by its label, which is the formatted TE_002 text.
				TeamGUI guiComponent = Singleton<Root>.Instance.GetGUIComponent<TeamGUI>();
				UIWidget button = guiComponent.GetButton(MstData.Text.Format(TextID.TE_002));
				Singleton<TutorialManager>.Instance.TapAreaTarget = button;
				Singleton<TutorialManager>.Instance.SetTutorialCursor(false, true, button.transform.position);
			}));
			yield break;
		}

		public override IEnumerator StartTutorialPostProcess() {
			Singleton<TutorialManager>.Instance.UpdateNowWorkingProgress(TutorialManager.TutorialProgress.Organize_Start);
			yield break;
		}
	}
}
