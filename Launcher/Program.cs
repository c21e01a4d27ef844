// The Unity player's part: loads a scene through the Unity stand-in, runs frames, and calls each
// named handler on the active scene's root behaviour between frames, as a click on its button would
// (on a scene drawn by OnGUI, a handler that is no parameterless method is the text of a button;
// Object.field...Method reaches a method or a button beyond the root, Object.field...member=text types
// into a field); a battle then runs on to its end.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
	const int FramesBetweenHandlers = 60;

	static int Main(string[] args)
	{
		string scene = args.Length > 0 ? args[0] : "TestLaunchScene";
		if (SceneManager.RootType(scene) == null)
		{
			Console.Error.WriteLine("No scene named " + scene + " in the build.");
			return 1;
		}
		// A scene started on its own talks to the server the launch settings name, as after the launch screen.
		if (scene != "TestLaunchScene") PelraVan.WebAPISettings.APIEndPointUrl = PelraVan.LaunchSettings.load().ApiEndPoint;
		SceneManager.LoadScene(scene);
		Frames.Run(FramesBetweenHandlers);
		foreach (var handler in args.Skip(1))
		{
			var name = SceneManager.GetActiveScene().name;
			var root = GameObject.Find(name)?.GetComponent<MonoBehaviour>();
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			if (root != null && root.GetType().GetMethod(handler, flags, null, Type.EmptyTypes, null) == null && root.GetType().GetMethod("OnGUI", flags) != null)
			{
				Debug.Log("[Launcher] " + name + ": button " + handler);
				GUILayout.Press(handler);
				Frames.Run(FramesBetweenHandlers);
				continue;
			}
			if ((root == null || root.GetType().GetMethod(handler, flags) == null) && handler.Contains(".") && Path(handler, flags))
			{
				Frames.Run(FramesBetweenHandlers);
				continue;
			}
			if (root == null || root.GetType().GetMethod(handler, flags) == null)
			{
				Console.Error.WriteLine("Scene " + name + " has no handler " + handler + ".");
				return 1;
			}
			Debug.Log("[Launcher] " + name + "." + handler);
			Frames.Send(root, handler, null);
			Frames.Run(FramesBetweenHandlers);
		}
		// A battle goes on to its end, however many turns it takes, unless it is paused.
		while (PelraVan.Battle.BattleManager.ExistInstance && PelraVan.Battle.BattleManager.Instance.IsBattleStart && !PelraVan.StageController.Instance.Pause) Frames.Step();
		return 0;
	}

	/// <summary>
	/// A handler Object.field...Method: the method of what the fields (or child objects) of the named
	/// object's behaviour lead to; on an object or a component (a button) it is the message to its
	/// object, as a tap. Object.field...member=text types the text into that member (a field's text).
	/// </summary>
	static bool Path(string handler, BindingFlags flags)
	{
		int typed = handler.IndexOf('=');
		var names = (typed < 0 ? handler : handler.Substring(0, typed)).Split('.');
		object target = GameObject.Find(names[0])?.GetComponent<MonoBehaviour>();
		for (int i = 1; i < names.Length - 1 && target != null; i++)
			target = target.GetType().GetField(names[i], flags)?.GetValue(target) ?? ((target as GameObject)?.transform ?? (target as Component)?.transform)?.Find(names[i])?.gameObject;
		var member = typed < 0 ? null : target?.GetType().GetProperty(names.Last(), flags);
		if (member != null) { Debug.Log("[Launcher] " + handler); member.SetValue(target, handler.Substring(typed + 1), null); }
		if (typed >= 0) return member != null;
		var go = target as GameObject ?? (target as Component)?.gameObject;
		var method = target?.GetType().GetMethod(names.Last(), flags, null, Type.EmptyTypes, null);
		if (go == null && method == null) return false;
		Debug.Log("[Launcher] " + handler);
		if (go != null) go.SendMessage(names.Last());
		else try { method.Invoke(target, null); } catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
		return true;
	}
}
