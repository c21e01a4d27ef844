using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PelraVan.GUI;

namespace PelraVan
{
	/// <summary>
	/// A menu scene of MainMenu. On arrival, once the game's start-up is complete, the transition
	/// manager calls OnCreate (or OnResume on a return), waits until every pending load has ended,
	/// then runs OnPrepareIn. A scene covered by another before it came in (the start-up's tutorial
	/// went on to its step's scene) is created when it is shown again.
	/// </summary>
	public abstract class MenuBase : MonoBehaviour
	{
		public abstract Scene MyScene { get; }
		public abstract Scene ParentScene { get; }

		/// <summary>
		/// Runs after every pending load, before the screen comes in.
		/// </summary>
		public Action OnPrepareIn;

		private int loadingFactors;
		private bool created;
		private readonly List<GameObject> guis = new List<GameObject>();

		protected virtual void OnCreate(object passValue) { }
		protected virtual void OnResume(object passValue) { }

		/// <summary>
		/// Called when the scene is left for good; destroys the GUIs it loaded.
		/// </summary>
		protected virtual void OnDestroyScene()
		{
			foreach (GameObject gui in guis) {
				Destroy(gui);
			}
			guis.Clear();
		}

		/// <summary>
		/// Creates the GUI prefab of T from its bundle; a pending load until the callback has run.
		/// </summary>
		protected void LoadGUIByBundle<T>(Action<T> callback) where T : MonoBehaviour
		{
			LoadExternalFactor(Singleton<Root>.Instance.CreateGUIByBundle<T>((T gui) => {
				guis.Add(gui.gameObject);
				callback(gui);
			}));
		}

		/// <summary>
		/// Runs a load; OnPrepareIn waits for it, and for any load it starts in turn.
		/// </summary>
		protected void LoadExternalFactor(IEnumerator factor)
		{
			StartCoroutine(RunFactor(factor));
		}

		private IEnumerator RunFactor(IEnumerator factor)
		{
			loadingFactors++;
			yield return factor;
			loadingFactors--;
		}

		private void Awake()
		{
			Singleton<MainMenu>.Instance.TransitionManager.Land(this);
		}

		internal IEnumerator Enter(bool resume, object passValue)
		{
			yield return Singleton<Startup>.Instance.Wait();
			if (!gameObject.activeSelf) {
				yield break;
			}
			if (resume && created) {
				OnResume(passValue);
			} else {
				OnCreate(passValue);
			}
			created = true;
			yield return new WaitUntil(() => loadingFactors == 0);
			if (OnPrepareIn != null) {
				OnPrepareIn();
			}
		}

		internal void DestroyScene()
		{
			OnDestroyScene();
			Destroy(gameObject);
		}
	}
}
