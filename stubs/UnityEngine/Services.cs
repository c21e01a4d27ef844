// Stand-in for Unity's engine services: Time, Debug, Application, PlayerPrefs, Random, Input, Screen, Camera and
// the serialization attributes. Debug prints to standard output and raises
// Application.logMessageReceived; persistentDataPath is a folder under the working directory;
// Random is a seeded generator, so runs repeat.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public interface ISerializationCallbackReceiver
	{
		void OnBeforeSerialize();
		void OnAfterDeserialize();
	}

	public static class Time
	{
		/// <summary>The fixed length of one frame of the stand-in's loop.</summary>
		public const float FrameLength = 1f / 30f;
		public static float time { get; private set; }
		public static float deltaTime { get { return FrameLength * timeScale; } }
		public static float unscaledDeltaTime { get { return FrameLength; } }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get { return Frames.FrameCount; } }
		internal static void Advance() { time += deltaTime; }
		internal static void Reset() { time = 0; timeScale = 1f; }
	}

	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

	public static class Debug
	{

		static void Write(LogType type, string message)
		{
			Console.WriteLine(type == LogType.Log ? message : type + ": " + message);
			Application.RaiseLog(message, Environment.StackTrace, type);
		}

		public static void Log(object message) { Write(LogType.Log, Convert.ToString(message)); }
		public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
		public static void LogWarning(object message) { Write(LogType.Warning, Convert.ToString(message)); }
		public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
		public static void LogError(object message) { Write(LogType.Error, Convert.ToString(message)); }
		public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception.ToString()); }
	}

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		internal static void RaiseLog(string condition, string stackTrace, LogType type)
		{
			var h = logMessageReceived;
			if (h != null) h(condition, stackTrace, type);
		}

		/// <summary>PersistentData under the working directory.</summary>
		public static string persistentDataPath
		{
			get { var p = Path.Combine(Directory.GetCurrentDirectory(), "PersistentData"); Directory.CreateDirectory(p); return p; }
		}

		/// <summary>The project's StreamingAssets folder: the nearest one at or above the working directory or the program.</summary>
		public static string streamingAssetsPath
		{
			get
			{
				foreach (var start in new[] { Directory.GetCurrentDirectory(), AppDomain.CurrentDomain.BaseDirectory })
					for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
						if (Directory.Exists(Path.Combine(d.FullName, "StreamingAssets"))) return Path.Combine(d.FullName, "StreamingAssets");
				return Path.Combine(Directory.GetCurrentDirectory(), "StreamingAssets");
			}
		}
		public static string bundleIdentifier { get { return "local.pelravan"; } }
	}

	public static class Random
	{
		static System.Random s_random = new System.Random(0);
		internal static void Reset() { s_random = new System.Random(0); }
		public static int Range(int min, int max) { return max <= min ? min : s_random.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)s_random.NextDouble() * (max - min); }
	}

	public enum KeyCode { None = 0, Escape = 27 }

	/// <summary>Nothing is pressed unless a test sets it.</summary>
	public static class Input
	{
		/// <summary>The number of fingers on the screen; a test sets it.</summary>
		public static int touchCount { get; set; }
		public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) { return KeysDown.Contains(key); }
	}

	/// <summary>A fixed 1280x720 screen.</summary>
	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	/// <summary>No renderer: the main camera looks straight at the world, a world point lands that many pixels from the screen's centre.</summary>
	public class Camera : Behaviour
	{
		static Camera s_main;
		public static Camera main { get { if (s_main == null) s_main = new GameObject("Main Camera").AddComponent<Camera>(); return s_main; } }
		public Vector3 WorldToScreenPoint(Vector3 p) { return new Vector3(p.x + Screen.width / 2f, p.y + Screen.height / 2f, p.z); }
	}
}
