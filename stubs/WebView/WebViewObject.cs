// Stand-in for the unity-webview plug-in's WebViewObject: nothing is shown; it keeps the page it
// was told to load, its margins and whether it is visible.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	public string Url { get; private set; }
	public bool Visibility { get; private set; }
	public int[] Margins { get; private set; }

	public void Init(Action<string> cb = null, bool transparent = false) { }
	public void LoadURL(string url) { Url = url; Debug.Log("WebViewObject.LoadURL " + url); }
	public void SetMargins(int left, int top, int right, int bottom) { Margins = new[] { left, top, right, bottom }; }
	public void SetVisibility(bool v) { Visibility = v; }
}
