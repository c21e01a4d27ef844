// Stand-in for Unity's immediate-mode GUI (GUILayout), drawn by OnGUI once a frame. Nothing is drawn:
// a button answers true once after Press(its text), as a click on it would; a text field keeps its
// text. A press that no button of the frame takes is dropped with a warning.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GUILayoutOption { }

	public static class GUILayout
	{
		static readonly List<string> s_pressed = new List<string>();

		/// <summary>Clicks the button with this text when OnGUI next draws it.</summary>
		public static void Press(string text) { s_pressed.Add(text); }

		internal static void EndFrame()
		{
			foreach (var t in s_pressed) Debug.LogWarning("GUILayout: no button \"" + t + "\" on the screen");
			s_pressed.Clear();
		}

		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static void Label(string text, params GUILayoutOption[] options) { }
		public static bool Button(string text, params GUILayoutOption[] options) { return s_pressed.Remove(text); }
		public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return text; }
		public static void BeginHorizontal(string style, params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
	}
}
