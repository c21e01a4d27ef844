// Stand-in for Unity's engine services: Time, Debug, Application, PlayerPrefs, Random, Input and
// the serialization attributes. Debug prints to standard output and raises
// Application.logMessageReceived; persistentDataPath is a folder under the working directory;
// PlayerPrefs are kept in a file there; Random is a seeded generator, so runs repeat.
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
		public static float unscaledTime { get; private set; }
		public static float realtimeSinceStartup { get { return unscaledTime; } }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get { return Frames.FrameCount; } }
		internal static void Advance() { time += deltaTime; unscaledTime += FrameLength; }
		internal static void Reset() { time = 0; unscaledTime = 0; timeScale = 1f; }
	}

	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

	public static class Debug
	{
		public static bool isDebugBuild { get { return true; } }

		static void Write(LogType type, string message)
		{
			Console.WriteLine(type == LogType.Log ? message : type + ": " + message);
			Application.RaiseLog(message, Environment.StackTrace, type);
		}

		public static void Log(object message) { Write(LogType.Log, Convert.ToString(message)); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
		public static void LogWarning(object message) { Write(LogType.Warning, Convert.ToString(message)); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
		public static void LogError(object message) { Write(LogType.Error, Convert.ToString(message)); }
		public static void LogError(object message, Object context) { LogError(message); }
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
		public static string temporaryCachePath { get { return persistentDataPath; } }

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
		public static string dataPath { get { return Directory.GetCurrentDirectory(); } }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static string version { get { return "1.0.0"; } }
		public static string bundleIdentifier { get { return "local.pelravan"; } }
		public static int targetFrameRate { get; set; }
		public static void Quit() { Debug.Log("Application.Quit"); }
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_values;
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_values == null)
					s_values = File.Exists(FilePath)
						? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(FilePath))
						: new Dictionary<string, object>();
				return s_values;
			}
		}

		static T Get<T>(string key, T defaultValue)
		{
			object v;
			if (!Values.TryGetValue(key, out v) || !(v is T || v is IConvertible)) return defaultValue;
			try { return (T)Convert.ChangeType(v, typeof(T)); } catch (FormatException) { return defaultValue; }
		}
		static void Set(string key, object value) { Values[key] = value; Save(); }

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void Save() { File.WriteAllText(FilePath, JsonConvert.SerializeObject(Values)); }
		/// <summary>Forgets the values held in memory, so the next read loads the file again.</summary>
		public static void Reload() { s_values = null; }
	}

	public static class Random
	{
		static System.Random s_random = new System.Random(0);
		public static void InitState(int seed) { s_random = new System.Random(seed); }
		public static int Range(int min, int max) { return max <= min ? min : s_random.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)s_random.NextDouble() * (max - min); }
		public static float value { get { return (float)s_random.NextDouble(); } }
	}

	public enum KeyCode { None = 0, Backspace = 8, Return = 13, Escape = 27, Space = 32 }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>Nothing is pressed unless a test sets it.</summary>
	public static class Input
	{
		public static readonly List<Touch> Touches = new List<Touch>();
		public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
		public static int touchCount { get { return Touches.Count; } }
		public static Touch GetTouch(int index) { return Touches[index]; }
		public static Touch[] touches { get { return Touches.ToArray(); } }
		public static bool GetKeyDown(KeyCode key) { return KeysDown.Contains(key); }
		public static bool GetKey(KeyCode key) { return KeysDown.Contains(key); }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
		public static Vector3 mousePosition { get { return Vector3.zero; } }
	}
}
