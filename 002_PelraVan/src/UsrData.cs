using System;
using System.Collections;
using System.Collections.Generic;
using PelraVan.Generate;
using System.IO;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The player's data as the server sent it, held for the session, and the few settings kept on
	/// the device (confirmed monsters, local settings) under the user's data folder.
	/// </summary>
	public class UsrData : JSONSerialize
	{
		static UsrData s_Instance = new UsrData();

		public static UsrData Instance { get { return s_Instance; } }

		UserPlayerData playerData = new UserPlayerData();
		UserMonsterCollection monsterCollection = new UserMonsterCollection();
		UserItemCollection itemCollection = new UserItemCollection();
		UserHeartCollection heartCollection = new UserHeartCollection();
		UserFriendCollection friendList = new UserFriendCollection();
		UserFriendCollection friendPendings = new UserFriendCollection();
		Dictionary<QuestType, UserQuestBaseCollection> questBase = new Dictionary<QuestType, UserQuestBaseCollection>();
		Dictionary<QuestType, UserQuestBaseCollection> multiQuestBase = new Dictionary<QuestType, UserQuestBaseCollection>();
		Dictionary<QuestType, UserQuestEffectCollection> questEffect = new Dictionary<QuestType, UserQuestEffectCollection>();
		TimeSpan serverTimeOffset = TimeSpan.Zero;
		LocalSettingsData localSettings = new LocalSettingsData();
		UserBattlePlayData battlePlayData = new UserBattlePlayData();
		TeamList teamData = new TeamList();
		List<int> monsterConfirmed;
		PreferenceDataSet preferenceData = new PreferenceDataSet();

		public static UserPlayerData PlayerData { get { return Instance.playerData; } set { Instance.playerData = value; } }
		public static UserMonsterCollection MonsterCollection { get { return Instance.monsterCollection; } }
		public static UserItemCollection ItemCollection { get { return Instance.itemCollection; } }
		public static UserHeartCollection HeartCollection { get { return Instance.heartCollection; } }
		public static UserFriendCollection FriendList { get { return Instance.friendList; } }
		public static UserFriendCollection FriendPendings { get { return Instance.friendPendings; } }
		public static LocalSettingsData LocalSettings { get { return Instance.localSettings; } }
		public static UserBattlePlayData BattlePlayData { get { return Instance.battlePlayData; } set { Instance.battlePlayData = value; } }
		/// <summary>The player's team, its units in order.</summary>
		public static UserUnitData[] TeamData { get { return Instance.teamData.units; } set { Instance.teamData.units = value; } }

		/// <summary>The server's clock: the device clock plus the offset last set from a server time.</summary>
		public static DateTime ServerTimeNow
		{
			get { return DateTime.Now + Instance.serverTimeOffset; }
			set { Instance.serverTimeOffset = value - DateTime.Now; }
		}

		public static UserQuestBaseCollection GetUserQuestBaseCollectionByType(QuestType type)
		{
			return Get(Instance.questBase, type);
		}

		public static UserQuestBaseCollection StoryQuestBaseData { get { return GetUserQuestBaseCollectionByType(QuestType.Story); } }

		public static UserQuestBaseCollection GetMultiUserQuestBaseCollectionByType(QuestType type)
		{
			return Get(Instance.multiQuestBase, type);
		}

		public static UserQuestEffectCollection GetUserQuestEffectCollectionByType(QuestType type)
		{
			return Get(Instance.questEffect, type);
		}

		static T Get<T>(Dictionary<QuestType, T> table, QuestType type) where T : new()
		{
			T collection;
			if (!table.TryGetValue(type, out collection)) {
				table[type] = collection = new T();
			}
			return collection;
		}

		/// <summary>Ids of the owned monsters the player has seen, kept in confirm.json.</summary>
		public static List<int> MonsterConfirmed
		{
			get
			{
				if (Instance.monsterConfirmed == null) {
					string path = GetUserDataPath("confirm.json");
					Instance.monsterConfirmed = File.Exists(path) ? new List<int>(JsonUtility.FromJson<IdList>(File.ReadAllText(path)).ids) : new List<int>();
				}
				return Instance.monsterConfirmed;
			}
		}

		public static void SaveConfirmData()
		{
			Save("confirm.json", new IdList { ids = MonsterConfirmed.ToArray() });
		}

		public static void SaveTeamData()
		{
			Save("team.json", Instance.teamData);
		}

		public static void SaveLocalSettings()
		{
			Save("local_settings.json", LocalSettings);
		}

		/// <summary>The path of a file in the current user's data folder.</summary>
		public static string GetUserDataPath(string fileName)
		{
			return Application.persistentDataPath + "/user/" + SystemData.UserId + "/" + fileName;
		}

		/// <summary>Loads the player's data as home/getUserData sends it, from StreamingAssets/UserData.json.</summary>
		public static IEnumerator FromAssetBundles()
		{
			string path = Path.Combine(Application.streamingAssetsPath, "UserData.json");
			if (File.Exists(path)) {
				HomeGetUserDataResponse data = JsonUtility.FromJson<HomeGetUserDataResponse>(WebAPI.skillPatch(File.ReadAllText(path)));
				PlayerData = data.UserPlayerData;
				MonsterCollection.Data.Clear();
				foreach (Generate.UserMonsterData m in data.UserMonsterData) {
					MonsterCollection.Data.Add(JsonUtility.FromJson<UserMonsterData>(JsonUtility.ToJson(m)));
				}
				ItemCollection.Data.Clear();
				ItemCollection.Data.AddRange(data.UserItemData);
			}
			yield break;
		}

		/// <summary>Deletes every file of every user on this device.</summary>
		public static void RemoveAllUserData(string key)
		{
			string dir = Application.persistentDataPath + "/user";
			if (Directory.Exists(dir)) {
				Directory.Delete(dir, true);
			}
			s_Instance = new UsrData();
		}

		public static void RemoveUserFile(string path)
		{
			if (File.Exists(path)) {
				File.Delete(path);
			}
		}

		public static PreferenceDataSet PreferenceData { get { return Instance.preferenceData; } }

		/// <summary>Reads the player's preferences (the Twitter account) from preference.json.</summary>
		public static void LoadPreferenceData()
		{
			string path = GetUserDataPath("preference.json");
			Instance.preferenceData = File.Exists(path) ? JsonUtility.FromJson<PreferenceDataSet>(File.ReadAllText(path)) : new PreferenceDataSet();
		}

		public static void SavePreferenceData()
		{
			Save("preference.json", PreferenceData);
		}

		/// <summary>Keeps the tutorial's progress in the user's tutorial file.</summary>
		public static void saveTutorialProgressV2(int progress)
		{
			Save("user_tutorial_2.json", new IdList { ids = new int[] { progress } });
		}

		/// <summary>The saved progress, or defaultProgress while none is saved.</summary>
		public static int loadTutorialProgressV2(int defaultProgress = 0)
		{
			string path = GetUserDataPath("user_tutorial_2.json");
			return File.Exists(path) ? JsonUtility.FromJson<IdList>(File.ReadAllText(path)).ids[0] : defaultProgress;
		}

		static void Save(string fileName, object data)
		{
			string path = GetUserDataPath(fileName);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonUtility.ToJson(data));
		}

		[Serializable]
		class IdList
		{
			public int[] ids;
		}

		[Serializable]
		class TeamList
		{
			public UserUnitData[] units = new UserUnitData[0];
		}

		/// <summary>The player's preferences kept on the device.</summary>
		[Serializable]
		public class PreferenceDataSet
		{
			public string TwitterOAuthToken;
			public string TwitterOAuthTokenSecret;
			public string TwitterScreenName;
		}

		/// <summary>Settings kept on the device between sessions.</summary>
		[Serializable]
		public class LocalSettingsData
		{
			public string MultiKey;
			public bool IsMultiKey;
		}

		/// <summary>
		/// The battle play data that the host of a multi-play session handed on.
		/// </summary>
		public static void LoadBattlePlayDataFromJson(string json)
		{
			BattlePlayData = JsonUtility.FromJson<UserBattlePlayData>(json);
		}
	}
}
