using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using PelraVan.GUI;

namespace PelraVan
{
	/// <summary>
	/// Moves between MainMenu's scenes. A change hides the current scene and loads the next one
	/// beside it; a back destroys the scenes above the target and resumes it, or loads it when it
	/// was never opened. Taps are guarded from the start of a change until the new scene is in.
	/// </summary>
	public class TransitionManager
	{
		private readonly MainMenu owner;
		private readonly List<GameObject> history = new List<GameObject>();

		public object PassValue { get; set; }
		public TapGuardGUI TapGuardGUI { get; private set; }
		public event Action onStartChangeScene;
		public event Action onFinishedChangeScene;

		public TransitionManager(MainMenu owner)
		{
			this.owner = owner;
			TapGuardGUI = new TapGuardGUI();
		}

		public void ChangeScene(Scene scene)
		{
			owner.StartCoroutine(Change(scene, false));
		}

		/// <summary>
		/// Back to the scene before the current one; from the first scene, to its parent scene.
		/// </summary>
		public void BackScene()
		{
			GameObject current = history[history.Count - 1];
			BackScene(history.Count > 1 ? (Scene)Enum.Parse(typeof(Scene), history[history.Count - 2].name) : current.GetComponent<MenuBase>().ParentScene);
		}

		public void BackScene(Scene scene)
		{
			owner.StartCoroutine(Change(scene, true));
		}

		/// <summary>
		/// The flags and arguments of the fuller forms choose the transition's effects, which this
		/// manager does not draw.
		/// </summary>
		public void ChangeScene(Scene scene, bool fadeOut, bool fadeIn, bool header, object arg1 = null, object arg2 = null)
		{
			ChangeScene(scene);
		}

		public void BackScene(Scene scene, bool fadeOut, bool fadeIn, bool header)
		{
			BackScene(scene);
		}

		/// <summary>Saves the helper unit (user monster ids, 0 for none) on the server.</summary>
		public void SaveLeaderUnit(int topMonsterId, int bottomMonsterId)
		{
			owner.StartCoroutine(WebAPI.MonsterSetSupportUnit(owner, topMonsterId, bottomMonsterId, null));
		}

		/// <summary>
		/// A menu scene has been loaded (by a change or as the first scene): it is created and comes in.
		/// </summary>
		internal void Land(MenuBase menu)
		{
			history.Add(menu.gameObject);
			owner.StartCoroutine(Arrive(menu, false));
		}

		private IEnumerator Arrive(MenuBase menu, bool resume)
		{
			if (menu != null) {
				yield return menu.Enter(resume, PassValue);
			}
			TapGuardGUI.Active = false;
			if (onFinishedChangeScene != null) {
				onFinishedChangeScene();
			}
		}

		private IEnumerator Change(Scene scene, bool back)
		{
			TapGuardGUI.Active = true;
			if (onStartChangeScene != null) {
				onStartChangeScene();
			}
			if (back) {
				int at = history.FindLastIndex(go => go.name == scene.ToString());
				for (int i = history.Count - 1; i > at; i--) {
					MenuBase menu = history[i].GetComponent<MenuBase>();
					if (menu != null) {
						menu.DestroyScene();
					} else {
						UnityEngine.Object.Destroy(history[i]);
					}
					history.RemoveAt(i);
				}
				if (at >= 0) {
					history[at].SetActive(true);
					yield return Arrive(history[at].GetComponent<MenuBase>(), true);
					yield break;
				}
			} else if (history.Count > 0) {
				history[history.Count - 1].SetActive(false);
			}
			SceneManager.LoadScene(scene.ToString(), LoadSceneMode.Additive);
			yield return null;
			GameObject root = GameObject.Find(scene.ToString());
			// A scene that went back in its first frame is gone already.
			if (root != null && root.GetComponent<MenuBase>() == null) {
				history.Add(root);
				yield return Arrive(null, false);
			}
		}
	}
}
