/*
 * Pauses a battle and opens the quest menu dialog as a pause screen, with continue and retire
 * callbacks. OnPause does nothing during game over, halfway game over, a scenario or game clear.
 * Otherwise it pauses, shows the dialog and plays a sound. Continuing unpauses, and retiring asks
 * BattleStage to retire.
 */
using UnityEngine;
using PelraVan;
using PelraVan.GUI;
using PelraVan.Battle;

namespace PelraVan
{
	public class PauseMenu : MonoBehaviour
	{
		#region public method

		/// <summary>
		/// Onpause.
		/// </summary>
		public void OnPause()
		{
			//ゲームオーバー中は反応しないように
			if (BattleManager.ExistInstance)
			{
				if (BattleManager.Instance.IsGameOver || BattleManager.Instance.IsHalfWayGameOver)
				{
					return;
				}
			}
			//チュートリアル中は反応しないように
			if (BattleStage.ExistInstance)
			{
				if (BattleStage.Instance.IsScenarioPlaying)
				{
					return;
				}
				//ゲームクリアー中は反応しないように
				if (BattleStage.Instance.IsGameClear)
				{
					return;
				}
			}

			//ポーズメニュー表示
			this.Pause(true);
			this.OpenMenuDialog();
			SOUND.PlaySE(SOUND.SE.SE_002);
		}

		/// <summary>
		/// Close this instance.
		/// </summary>
		public void Close()
		{
			this.Pause(false);
			BattleStage.Instance.QuestMenuDialogController.Hide();
		}

		#endregion

		#region private method

		/// <summary>
		/// ポーズメニュー
		/// </summary>
		private void OpenMenuDialog()
		{
			// OnRetention runs when continue is chosen and OnRetire when retire is chosen.
			BattleStage.Instance.QuestMenuDialogController.Show(OnRetention, OnRetire);
		}

		/// <summary>
		/// オプションメニューでやめるを押したとき
		/// </summary>
		private void OnRetire()
		{
			SOUND.PlaySE(SOUND.SE.SE_002);
			BattleStage.Instance.BattleRetire();
		}

		/// <summary>
		/// オプションメニューで続けるを押したとき
		/// </summary>
		private void OnRetention()
		{
			this.Pause(false);
		}

		/// <summary>
		/// ゲームポーズ切替
		/// </summary>
		/// <param name="isPause">ポーズするかどうか</param>
		private void Pause(bool isPause)
		{
			// In online battles the dialog still opens, but neither the stage nor GameTimer is
			// paused or unpaused.
			if (BattleStage.IsOnline)
			{
				return;
			}

			if (StageController.ExistInstance)
			{
				StageController.Instance.Pause = isPause;
			}

			// Freezes or resumes GameTimer, which BattleSupportShowData also uses to advance its
			// timers.
			GameTimer.pause = isPause;
		}

		#endregion
	}
}
