using System.IO;
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan
{
	/// <summary>
	/// The user's data as the game server sends it, and what is kept on the device.
	/// </summary>
	public class UsrData
	{
		private static readonly UserPlayerData playerData = new UserPlayerData();
		public static UserPlayerData PlayerData { get { return playerData; } }

		private static readonly UserItemCollection itemCollection = new UserItemCollection();
		public static UserItemCollection ItemCollection { get { return itemCollection; } }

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
