/*
 * load must run before save, because save works on the static instance that load sets. The two
 * endpoint lists are [NonSerialized], so JsonUtility skips them; load and save move them by hand
 * through SimpleJSON under their field names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The launch screen's settings, kept in settings/launch_settings.json; the first run starts
	/// from StreamingAssets/LaunchSettings.json. Saving also records the device's account
	/// (SystemData) in AccountList, so the launch screen can switch back to it.
	/// </summary>
	[Serializable]
	public class LaunchSettings
	{
		[Serializable]
		public class AccountInfo
		{
			public int userId;
			public string loginToken;
			public string uuid;
			public bool registed;
			public string userName;
			public int userGender;
			public bool transfar;
			public int predownloadphase;
			public string eulaVersion;
			public string appServerUrl;
		}

		/// <summary>
		/// Set only by load and read by save.
		/// </summary>
		static LaunchSettings s_settings;

		[NonSerialized]
		public UrlInput.KeyValueList ApiEndPointList = new UrlInput.KeyValueList();
		[NonSerialized]
		public UrlInput.KeyValueList AssetBundleURLList = new UrlInput.KeyValueList();
		public string ApiEndPoint;
		public string AssetBundleEndPoint;
		public string TwitterServerUrl = VelneZo.Twitter.Twitter.ServerUrl;
		public bool Encryption;
		public int InvitationID = -1;
		public int AssetBundleBranchValue;
		public bool DISABLE_TUTORIAL1;
		public bool SKIP_TUTORIAL1;
		public List<AccountInfo> AccountList = new List<AccountInfo>();

		static string FilePath { get { return Application.persistentDataPath + "/settings/launch_settings.json"; } }

		public static LaunchSettings load()
		{
			// Uses the saved copy if one exists, else the bundled default; if neither file exists,
			// ReadAllText throws.
			string text = File.ReadAllText(File.Exists(FilePath) ? FilePath : Path.Combine(Application.streamingAssetsPath, "LaunchSettings.json"));
			JSONNode node = JSON.Parse(text);
			// The same text is parsed twice: JsonUtility fills the plain fields and the SimpleJSON
			// tree supplies the two skipped lists.
			s_settings = JsonUtility.FromJson<LaunchSettings>(text);
			s_settings.ApiEndPointList = new UrlInput.KeyValueList(node["ApiEndPointList"]);
			s_settings.AssetBundleURLList = new UrlInput.KeyValueList(node["AssetBundleURLList"]);
			return s_settings;
		}

		public static void save()
		{
			// Accounts are matched by login token, so a new token adds an entry rather than
			// updating the old one.
			AccountInfo account = s_settings.AccountList.Find(a => a.loginToken == SystemData.LoginToken);
			if (account == null) {
				s_settings.AccountList.Add(account = new AccountInfo());
			}
			account.userId = SystemData.UserId;
			account.loginToken = SystemData.LoginToken;
			account.uuid = SystemData.UUID;
			account.registed = SystemData.Registed;
			account.userName = SystemData.UserName;
			account.userGender = SystemData.UserGender;
			account.transfar = SystemData.Transfer;
			account.predownloadphase = SystemData.preDownloadPhase;
			// The round-trip "o" format keeps the full timestamp as text.
			account.eulaVersion = SystemData.LastRuleDialogView.ToString("o");
			account.appServerUrl = s_settings.ApiEndPoint;

			// JsonUtility's output is reparsed so the two lists can be added as extra keys.
			JSONNode node = JSON.Parse(JsonUtility.ToJson(s_settings));
			node.Add("ApiEndPointList", s_settings.ApiEndPointList.toJson());
			node.Add("AssetBundleURLList", s_settings.AssetBundleURLList.toJson());
			// Creates the settings folder on first save; an existing folder is left as is.
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, node.ToString());
		}
	}
}
