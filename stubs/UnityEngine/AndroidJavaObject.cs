// Stand-in for Unity's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaRunnable).
// There is no Java VM here: it answers as a device of API level SdkInt on which no permission has
// been granted. android.os.StatFs answers from the file system of this machine; runOnUiThread runs
// the runnable at the start of the next frame; the calls of the permission plug-in are recorded in
// PluginCalls. Any other call logs a warning and gives the default value.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject : IDisposable
	{
		const int BlockSize = 4096;
		const int PermissionDenied = -1;
		/// <summary>The device's android.os.Build.VERSION.SDK_INT.</summary>
		public static int SdkInt = 26;
		/// <summary>"class.method" of each call the game made to its own Java plug-ins.</summary>
		public static readonly List<string> PluginCalls = new List<string>();

		readonly string m_className;
		readonly object[] m_args;

		public AndroidJavaObject(string className, params object[] args) { m_className = className; m_args = args; }

		public T Call<T>(string methodName, params object[] args) { return (T)Answer(methodName, args, typeof(T)); }
		public void Call(string methodName, params object[] args) { Answer(methodName, args, typeof(void)); }

		protected object Answer(string methodName, object[] args, Type type)
		{
			switch (m_className + "." + methodName)
			{
				case "android.os.StatFs.getBlockSize": return BlockSize;
				case "android.os.StatFs.getAvailableBlocks":
					long free = new DriveInfo(Path.GetFullPath((string)m_args[0])).AvailableFreeSpace;
					return (int)Math.Min(int.MaxValue, free / BlockSize);
				case "android.os.Build$VERSION.SDK_INT": return SdkInt;
				case "com.unity3d.player.UnityPlayer.currentActivity": return new AndroidJavaObject("android.app.Activity");
				case "android.app.Activity.getApplicationContext": return new AndroidJavaObject("android.content.Context");
				case "android.support.v4.content.ContextCompat.checkSelfPermission": return PermissionDenied;
				case "android.app.Activity.runOnUiThread": Frames.Pending.Enqueue(() => ((AndroidJavaRunnable)args[0])()); return null;
			}
			if (m_className.StartsWith("com.daltalor.")) { PluginCalls.Add(m_className + "." + methodName); return null; }
			Debug.LogWarning("AndroidJavaObject: no Java VM for " + m_className + "." + methodName);
			return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
		}

		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
		public T GetStatic<T>(string fieldName) { return (T)Answer(fieldName, null, typeof(T)); }
		public T CallStatic<T>(string methodName, params object[] args) { return (T)Answer(methodName, args, typeof(T)); }
		public void CallStatic(string methodName, params object[] args) { Answer(methodName, args, typeof(void)); }
	}
}
