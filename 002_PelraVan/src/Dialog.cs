using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using PelraVan.GUI.Common;

namespace PelraVan
{
	/// <summary>
	/// The dialog layer. Show opens the common dialog: its text, and one button per ButtonParam
	/// whose tap runs the param's action. A screen's own dialog is loaded from its bundle (Load),
	/// hidden until Show, hidden again by Close and destroyed by UnLoad.
	/// </summary>
	public class Dialog : Singleton<Dialog>
	{
		private GameObject common;

		public void Show(string title, string text, params ButtonParam[] buttons)
		{
			Close();
			common = new GameObject("CommonDialog");
			common.transform.SetParent(transform, false);
			common.AddComponent<UILabel>().text = text;
			foreach (ButtonParam param in buttons) {
				GameObject button = new GameObject(param.Label);
				button.transform.SetParent(common.transform, false);
				button.AddComponent<UILabel>().text = param.Label;
				EventDelegate.Set(button.AddComponent<UIButton>().onClick, new EventDelegate.Callback(param.OnClick));
			}
			Debug.Log("[Dialog] " + title + " " + text + " [" + string.Join(" | ", buttons.Select(b => b.Label).ToArray()) + "]");
		}

		public void Close(Action callback = null)
		{
			Destroy(common);
			common = null;
			if (callback != null) {
				callback();
			}
		}

		public IEnumerator Load<T>(Action<T> callback) where T : MonoBehaviour
		{
			yield return Singleton<GUI.Root>.Instance.CreateGUIByBundle<T>((T dialog) => {
				dialog.transform.SetParent(transform, false);
				dialog.gameObject.SetActive(false);
				callback(dialog);
			});
		}

		public void Show<T>() where T : MonoBehaviour
		{
			GetComponentInChildren<T>(true).gameObject.SetActive(true);
		}

		public void Close<T>(Action callback = null) where T : MonoBehaviour
		{
			GetComponentInChildren<T>(true).gameObject.SetActive(false);
			if (callback != null) {
				callback();
			}
		}

		public void UnLoad<T>(Action callback = null) where T : MonoBehaviour
		{
			T dialog = GetComponentInChildren<T>(true);
			if (dialog != null) {
				Destroy(dialog.gameObject);
			}
			if (callback != null) {
				callback();
			}
		}

		/// <summary>
		/// The panel behind a screen dialog shown with it; a tap on it runs the dialog's back button.
		/// </summary>
		public class BackPanelGUI
		{
			public UIEventListener EventListener { get; set; }
		}

		private BackPanelGUI backPanel;

		public BackPanelGUI BackPanel {
			get {
				if (backPanel == null) {
					GameObject panel = new GameObject("BackPanel");
					panel.transform.SetParent(transform, false);
					panel.SetActive(false);
					backPanel = new BackPanelGUI { EventListener = panel.AddComponent<UIEventListener>() };
				}
				return backPanel;
			}
		}

		/// <summary>
		/// Shows a dialog's GUI (loaded first when it is not) with the back panel behind it when asked;
		/// a screen dialog (GUI.Dialog.Base) plays its own show, and a tap on the panel runs its back button.
		/// </summary>
		public void Show<T>(bool useBackPanel) where T : MonoBehaviour
		{
			T gui = GetComponentInChildren<T>(true);
			if (gui == null) {
				StartCoroutine(Load<T>(loaded => Show<T>(useBackPanel)));
				return;
			}
			gui.gameObject.SetActive(true);
			GUI.Dialog.Base dialog = gui as GUI.Dialog.Base;
			if (dialog != null) {
				dialog.Show(0);
			}
			BackPanel.EventListener.gameObject.SetActive(useBackPanel);
			if (useBackPanel && dialog != null) {
				BackPanel.EventListener.onClick = go => dialog.BackButtonEvent();
			}
		}

		/// <summary>
		/// Closes the dialog (a screen dialog through its own Close); the back panel goes too unless kept.
		/// </summary>
		public void Close<T>(Action callback, bool keepBackPanel) where T : MonoBehaviour
		{
			T gui = GetComponentInChildren<T>(true);
			BackPanel.EventListener.gameObject.SetActive(keepBackPanel);
			GUI.Dialog.Base dialog = gui as GUI.Dialog.Base;
			if (dialog != null) {
				dialog.Close(callback);
			} else if (callback != null) {
				callback();
			}
			if (gui != null) {
				gui.gameObject.SetActive(false);
			}
		}
	}
}
