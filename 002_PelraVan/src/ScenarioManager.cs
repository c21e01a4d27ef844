using System;
using System.Collections;
using System.Collections.Generic;
using AssetBundles;
using PelraVan.GUI;
using PelraVan.GUI.Scenario;
using PelraVan.SatScripter;
using PelraVan.Scenario;
using UnityEngine;

using Object = UnityEngine.Object;

namespace PelraVan
{
	/// <summary>
	/// Plays scenario scripts from the scenario bundle through a CommandController, holds the GUIs
	/// they load, and the skip and auto modes.
	/// </summary>
	public class ScenarioManager : Singleton<ScenarioManager>
	{
		/// <summary>
		/// The GUIs a scenario loads, one per class, under the manager.
		/// </summary>
		public class GUIResource
		{
			private Transform _parent;
			private Dictionary<Type, MonoBehaviour> _guis = new Dictionary<Type, MonoBehaviour>();

			public GUIResource(Transform parent)
			{
				_parent = parent;
			}

			/// <summary>
			/// Loads the GUI's prefab from the bundle its BundleName names, unless it is loaded already.
			/// </summary>
			public IEnumerator LoadGUI<T>(Action<T> callback) where T : MonoBehaviour
			{
				if (!_guis.ContainsKey(typeof(T))) {
					string bundle = ((BundleNameAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(BundleNameAttribute))).Name;
					AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(bundle, typeof(T).Name, typeof(T));
					yield return new WaitUntil(operation.IsDone);
					GameObject go = Object.Instantiate(operation.GetAsset<T>().gameObject);
					go.transform.parent = _parent;
					go.SetActive(true);
					AssetBundleManager.UnloadAssetBundle(bundle);
					_guis[typeof(T)] = go.GetComponent<T>();
				}
				callback(GetGUI<T>());
			}

			public T GetGUI<T>() where T : MonoBehaviour
			{
				MonoBehaviour gui;
				return _guis.TryGetValue(typeof(T), out gui) ? (T)gui : null;
			}

			public void AllDestroy()
			{
				foreach (MonoBehaviour gui in _guis.Values) {
					Destroy(gui.gameObject);
				}
				_guis.Clear();
			}
		}

		public const string BundleName = "scenario";
		/// <summary>
		/// A script's messages are the asset of its name with this suffix.
		/// </summary>
		public const string MessageSuffix = "_Message";

		private CommandController _controller;
		private GUIResource _resource;

		/// <summary>
		/// Runs once when the skip mode ends, by the player or at the end of the script.
		/// </summary>
		public event Action OneShotSkipEndEvent;

		public GUIResource Resource
		{
			get { return _resource; }
		}

		public bool IsAutoMode
		{
			get { return _controller.IsAutoMode; }
			set { _controller.IsAutoMode = value; }
		}

		public bool IsSkipMode
		{
			get { return _controller.IsSkipMode; }
			set
			{
				_controller.IsSkipMode = value;
				foreach (ISkipModeEvent receiver in SkipModeReceivers()) {
					if (value) {
						receiver.StartSkipMode();
					} else {
						receiver.EndSkipMode();
					}
				}
				if (!value && OneShotSkipEndEvent != null) {
					Action skipEnd = OneShotSkipEndEvent;
					OneShotSkipEndEvent = null;
					skipEnd();
				}
			}
		}

		private void Awake()
		{
			_resource = new GUIResource(transform);
			_controller = gameObject.AddComponent<CommandController>();
			_controller.Initialize(gameObject.AddComponent<ScenarioCommandFactory>());
			// The scenario's characters (CharaDepth and the skip mode look for them under the GUI root).
			new GameObject("CharaContainer").AddComponent<CharaContainer>().transform.SetParent(Singleton<Root>.Instance.transform, false);
		}

		/// <summary>
		/// Loads the script and its messages from the scenario bundle and plays it; ends after end has run.
		/// </summary>
		public IEnumerator StartScenarioByBundle(string name, Action end)
		{
			AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync(BundleName, name, typeof(CommandInfoChunk));
			yield return new WaitUntil(operation.IsDone);
			CommandInfoChunk chunk = operation.GetAsset<CommandInfoChunk>();
			operation = AssetBundleManager.LoadAssetAsync(BundleName, name + MessageSuffix, typeof(MessageContainer));
			yield return new WaitUntil(operation.IsDone);
			// A missing script goes on to the controller as null; it reports it.
			if (chunk != null) {
				chunk.Messages = operation.GetAsset<MessageContainer>();
			}
			AssetBundleManager.UnloadAssetBundle(BundleName);

			bool isEnd = false;
			_controller.StartExecuteChunk(chunk, () => {
				if (IsSkipMode) {
					IsSkipMode = false;
				}
				if (end != null) {
					end();
				}
				isEnd = true;
			});
			yield return new WaitUntil(() => isEnd);
		}

		private IEnumerable<ISkipModeEvent> SkipModeReceivers()
		{
			List<ISkipModeEvent> receivers = new List<ISkipModeEvent>(GetComponentsInChildren<ISkipModeEvent>(true));
			if (Singleton<Root>.ExistInstance) {
				receivers.AddRange(Singleton<Root>.Instance.GetComponentsInChildren<ISkipModeEvent>(true));
			}
			return receivers;
		}
	}
}
