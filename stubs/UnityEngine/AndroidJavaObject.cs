// Stand-in for Unity's Android bridge (AndroidJavaObject). There is no Java VM here: the one class
// the game creates, android.os.StatFs, answers from the file system of this machine; any other
// call logs a warning and gives the default value.
using System;
using System.IO;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		const int BlockSize = 4096;
		readonly string m_className;
		readonly object[] m_args;

		public AndroidJavaObject(string className, params object[] args) { m_className = className; m_args = args; }

		public T Call<T>(string methodName, params object[] args)
		{
			if (m_className == "android.os.StatFs")
			{
				if (methodName == "getBlockSize") return (T)(object)BlockSize;
				if (methodName == "getAvailableBlocks")
				{
					long free = new DriveInfo(Path.GetFullPath((string)m_args[0])).AvailableFreeSpace;
					return (T)(object)(int)Math.Min(int.MaxValue, free / BlockSize);
				}
			}
			Debug.LogWarning("AndroidJavaObject: no Java VM for " + m_className + "." + methodName);
			return default(T);
		}

		public void Dispose() { }
	}
}
