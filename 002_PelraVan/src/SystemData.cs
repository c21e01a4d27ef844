using System;
using System.IO;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The device's account: the ids the server knows this player by and the player's basic
	/// choices, kept in settings/system_data.json; the session's keys are held in memory only.
	/// </summary>
	public static class SystemData
	{
		[Serializable]
		class Data
		{
			public int userId;
			public string loginToken;
			public string uuid;
			public bool registed;
			public string userName;
			public int userGender;
			public bool transfer;
			public int preDownloadPhase;
			public string lastRuleDialogView = DateTime.MinValue.ToString("o");
		}

		static Data s_data = new Data();

		static string FilePath { get { return Application.persistentDataPath + "/settings/system_data.json"; } }

		/// <summary>True when CreateFromFile found no account on the device.</summary>
		public static bool NewAccount { get; private set; }

		public static string NativeSeesionId { get; set; }
		public static string SharedSecurityKey { get; set; }

		public static int UserId { get { return s_data.userId; } set { s_data.userId = value; } }
		public static string LoginToken { get { return s_data.loginToken; } set { s_data.loginToken = value; } }
		public static string UUID { get { return s_data.uuid; } set { s_data.uuid = value; } }
		public static bool Registed { get { return s_data.registed; } set { s_data.registed = value; } }
		public static string UserName { get { return s_data.userName; } set { s_data.userName = value; } }
		public static int UserGender { get { return s_data.userGender; } set { s_data.userGender = value; } }
		public static bool Transfer { get { return s_data.transfer; } set { s_data.transfer = value; } }
		public static int preDownloadPhase { get { return s_data.preDownloadPhase; } set { s_data.preDownloadPhase = value; } }
		public static DateTime LastRuleDialogView { get { return DateTime.Parse(s_data.lastRuleDialogView); } set { s_data.lastRuleDialogView = value.ToString("o"); } }

		public static void CreateFromFile()
		{
			NewAccount = !File.Exists(FilePath);
			s_data = NewAccount ? new Data() : JsonUtility.FromJson<Data>(File.ReadAllText(FilePath));
		}

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, JsonUtility.ToJson(s_data));
		}

		/// <summary>Starts a new account: fresh login token and UUID, no user id yet; saved.</summary>
		public static void createIds()
		{
			s_data = new Data();
			s_data.loginToken = Guid.NewGuid().ToString("N");
			s_data.uuid = Guid.NewGuid().ToString("N");
			NewAccount = false;
			Save();
		}
	}
}
