using System;
using System.Collections.Generic;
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
		List<int> monsterConfirmed;

		public static UserPlayerData PlayerData { get { return Instance.playerData; } set { Instance.playerData = value; } }
		public static UserMonsterCollection MonsterCollection { get { return Instance.monsterCollection; } }
		public static UserItemCollection ItemCollection { get { return Instance.itemCollection; } }
		public static UserHeartCollection HeartCollection { get { return Instance.heartCollection; } }
		public static UserFriendCollection FriendList { get { return Instance.friendList; } }
		public static UserFriendCollection FriendPendings { get { return Instance.friendPendings; } }
		public static LocalSettingsData LocalSettings { get { return Instance.localSettings; } }
		public static UserBattlePlayData BattlePlayData { get { return Instance.battlePlayData; } set { Instance.battlePlayData = value; } }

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

		public static void SaveLocalSettings()
		{
			Save("local_settings.json", LocalSettings);
		}

		/// <summary>The path of a file in the current user's data folder.</summary>
		public static string GetUserDataPath(string fileName)
		{
			return Application.persistentDataPath + "/user/" + fileName;
		}

		static void Save(string fileName, object data)
		{
			string path = GetUserDataPath(fileName);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonUtility.ToJson(data));
		}

		const string TutorialProgressFile = "TutorialProgressV2";

		public static void saveTutorialProgressV2(int progress)
		{
			File.WriteAllText(Path.Combine(Application.persistentDataPath, TutorialProgressFile), progress.ToString());
		}

		public static int loadTutorialProgressV2(int defaultProgress)
		{
			string path = Path.Combine(Application.persistentDataPath, TutorialProgressFile);
			return File.Exists(path) ? int.Parse(File.ReadAllText(path)) : defaultProgress;
		}

		[Serializable]
		class IdList
		{
			public int[] ids;
		}

		/// <summary>Settings kept on the device between sessions.</summary>
		[Serializable]
		public class LocalSettingsData
		{
			public string MultiKey;
			public bool IsMultiKey;
		}
	}
}
