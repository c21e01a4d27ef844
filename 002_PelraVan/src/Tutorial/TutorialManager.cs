using System;
using System.Collections;
using UnityEngine;

namespace PelraVan.Tutorial
{
	/// <summary>
	/// Keeps the tutorial's progress and runs its steps: the step of a progress is the
	/// TutorialAction class of this namespace named after it.
	/// </summary>
	public class TutorialManager : Singleton<TutorialManager>
	{
		/// <summary>
		/// Progress as the user data and the server store it; End is the value saved when the
		/// tutorial is skipped.
		/// </summary>
		public enum TutorialProgress
		{
			Tutorial_0 = 500,
			Team_Start = 10200,
			Organize_Start = 10300,
			End = 50100,
		}

		/// <summary>
		/// One step: the scene it needs, its restricted play, then the progress it reaches.
		/// </summary>
		public abstract class TutorialAction : MonoBehaviour
		{
			public virtual IEnumerator StartSceneControl() { yield break; }
			public virtual IEnumerator StartTutorialMainProcess() { yield break; }
			public virtual IEnumerator StartTutorialPostProcess() { yield break; }
		}

		public static bool DISABLE_TUTORIAL = false;
		public static bool SKIP_TUTORIAL = false;

		private TutorialProgress _nowProgress;
		private TutorialAction _action;

		/// <summary>
		/// The only widget the player may tap; null while nothing may be tapped.
		/// </summary>
		public UIWidget TapAreaTarget { get; set; }

		/// <summary>
		/// Set by the start of a replay of a finished tutorial; a replay saves no team data.
		/// </summary>
		public bool IsReplay { get; set; }

		public TutorialProgress NowProgress
		{
			get { return _nowProgress; }
		}

		public int Progress
		{
			get { return (int)_nowProgress; }
		}

		public bool IsTutorialEnd
		{
			get { return DISABLE_TUTORIAL || SKIP_TUTORIAL || _nowProgress >= TutorialProgress.End; }
		}

		public bool IsTutorial_0
		{
			get { return !IsTutorialEnd && _nowProgress == TutorialProgress.Tutorial_0; }
		}

		public bool IsCursorVisible { get; private set; }
		public bool IsCursorFlip { get; private set; }
		public Vector3 CursorPosition { get; private set; }

		public IEnumerator Initialize()
		{
			yield return RestoreTutorialProgress();
		}

		/// <summary>
		/// Reads the saved progress and starts its step.
		/// </summary>
		public IEnumerator RestoreTutorialProgress()
		{
			_nowProgress = (TutorialProgress)UsrData.loadTutorialProgressV2((int)TutorialProgress.Tutorial_0);
			yield return StartAction();
		}

		public void UpdateNowWorkingProgress(TutorialProgress progress)
		{
			_nowProgress = progress;
			UsrData.saveTutorialProgressV2((int)progress);
		}

		/// <summary>
		/// Ends the running step, then starts the step of the progress it reached.
		/// </summary>
		public IEnumerator StartTutorialPostProcess(Action callback = null)
		{
			if (_action != null) {
				yield return _action.StartTutorialPostProcess();
				Destroy(_action);
				_action = null;
			}
			if (callback != null) {
				callback();
			}
			yield return StartAction();
		}

		public IEnumerator PlayScenario(string name, Action end)
		{
			yield return Singleton<ScenarioManager>.Instance.StartScenarioByBundle(name, end);
		}

		public void TapAreaTargetSetBlank()
		{
			TapAreaTarget = null;
		}

		public void SetTutorialCursor(bool isFlip, bool isVisible, Vector3 position)
		{
			IsCursorFlip = isFlip;
			IsCursorVisible = isVisible;
			CursorPosition = position;
		}

		private IEnumerator StartAction()
		{
			Type type = Type.GetType(GetType().Namespace + "." + _nowProgress);
			if (IsTutorialEnd || type == null) {
				yield break;
			}
			_action = (TutorialAction)gameObject.AddComponent(type);
			yield return _action.StartSceneControl();
			yield return _action.StartTutorialMainProcess();
		}
	}
}
