/*
 * Keeps one log message's type, text and trace, and maps a log type to the colours of its row.
 */
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// One message of the Unity log as the log viewer keeps it.
	/// </summary>
	public class DebugLogData
	{
		public LogType Type { get; private set; }
		public string Condition { get; private set; }
		public string StackTrace { get; private set; }

		public DebugLogData(string condition, string stackTrace, LogType type)
		{
			Condition = condition;
			StackTrace = stackTrace;
			Type = type;
		}

		public override string ToString()
		{
			// Gives, for example, "[Warning] text" followed by the stack trace on the next line.
			return "[" + Type + "] " + Condition + "\n" + StackTrace;
		}

		public static Color GetBackgroundColor(LogType type)
		{
			switch (type)
			{
				case LogType.Log: return Color.white;
				case LogType.Warning: return new Color(1f, 1f, 0f);
				// Error, Assert and Exception all fall here and show red.
				default: return Color.red;
			}
		}

		public static Color GetTextColor(LogType type)
		{
			// Dark text on white or yellow rows, white text on red ones.
			return type == LogType.Log || type == LogType.Warning ? Color.black : Color.white;
		}
	}
}
