using System.IO;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The user's data kept on the device.
	/// </summary>
	public class UsrData
	{
		private const string TutorialProgressFile = "TutorialProgressV2";

		public static void saveTutorialProgressV2(int progress)
		{
			File.WriteAllText(Path.Combine(Application.persistentDataPath, TutorialProgressFile), progress.ToString());
		}

		public static int loadTutorialProgressV2(int defaultProgress)
		{
			string path = Path.Combine(Application.persistentDataPath, TutorialProgressFile);
			return File.Exists(path) ? int.Parse(File.ReadAllText(path)) : defaultProgress;
		}
	}
}
