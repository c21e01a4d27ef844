/*
 * Drives the developers' launch scene and its property editor from xUnit tests built on Game. Each
 * test loads the scene with Start, sets UI fields found by name, sends button messages with
 * Frames.Send, and steps frames so the results appear. Later asserts read back what was kept: the
 * active scene name, LaunchSettings.load and the preference data. The constructor clears the saved
 * folders, and the sign-in tests write a settings file before the scene loads, so each test starts
 * from a known state.
 */
using System;
using System.IO;
using System.Linq;
using PelraVan.Tutorial;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>The developers' launch screen and the property editor it opens.</summary>
	public class LaunchSceneTests : Game
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this runs before every test.
		/// Directory.Delete throws on a missing folder, so each folder is checked first, and the
		/// recursive delete also removes everything inside it.
		/// </summary>
		public LaunchSceneTests()
		{
			foreach (var dir in new[] { "settings", "user" })
				if (Directory.Exists(Application.persistentDataPath + "/" + dir)) Directory.Delete(Application.persistentDataPath + "/" + dir, true);
		}

		/// <summary>
		/// GameObject.Find returns null for a missing or inactive object, so a wrong name fails
		/// with a NullReferenceException rather than a failed assert.
		/// </summary>
		static T Field<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

		/// <summary>
		/// One frame is stepped so the asserts see the scene after its first frame. Calling Start
		/// again reloads the scene, which is how tests check what a button persisted.
		/// </summary>
		static TestLaunchScene Start()
		{
			var scene = LoadScene<TestLaunchScene>();
			Frames.Step();
			return scene;
		}

		[Fact]
		public void Start_shows_the_settings_and_a_scene_button_saves_them_and_loads_the_scene()
		{
			// Both flags are set true first, so the asserts below show that starting the scene
			// overwrote them with false.
			WebAPI.CryptEnabled = true;
			TutorialManager.SKIP_TUTORIAL = true;
			var scene = Start();
			Assert.Equal("Ver. 1.0.0.0 Res. 1.0.0", Field<Text>("m_LabelVersion").text);
			Assert.False(WebAPI.CryptEnabled);
			Assert.False(TutorialManager.SKIP_TUTORIAL);
			Assert.Equal("http://127.0.0.1:8931/api/", Field<UrlInput>("m_ApiEndPoint").Value);
			Assert.Equal("LOGINTOKEN: " + SystemData.LoginToken, Field<Text>("m_LabelLoginToken").text);

			// Encryption is ticked before leaving through home, so the reload must see Encryption
			// true and exactly one stored account with the current token; Single throws on zero or
			// several.
			Field<Toggle>("m_CryptionOption").isOn = true;
			Frames.Send(scene, "onSelectHome", null);
			Frames.Step();
			Assert.Equal("Signature", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
			Assert.Equal("http://127.0.0.1:8931/api/", WebAPISettings.APIEndPointUrl);
			Assert.True(LaunchSettings.load().Encryption);
			Assert.Equal(SystemData.LoginToken, LaunchSettings.load().AccountList.Single().loginToken);
		}

		[Fact]
		public void Account_buttons_create_and_switch_accounts_with_their_server()
		{
			var scene = Start();
			// This first run saves an account with user id 5 by leaving through home; its token is
			// kept in first for the later switch back.
			SystemData.UserId = 5;
			Frames.Send(scene, "onSelectHome", null);
			string first = SystemData.LoginToken;
			scene = Start();
			var api = Field<UrlInput>("m_ApiEndPoint");
			// A typed endpoint passed to AddDropdown must become option 0 of the dropdown.
			api.GetComponentInChildren<InputField>().text = "http://127.0.0.1:9999/api/";
			api.AddDropdown();
			Assert.Equal("http://127.0.0.1:9999/api/", api.GetComponentInChildren<Dropdown>().options[0].text);
			// A new account replaces the token and sets the user id to 0. Switching back restores
			// the token, id 5 and that account's endpoint, and resetting the settings drops the
			// token again.
			Frames.Send(scene, "onNewAccount", null);
			Assert.NotEqual(first, SystemData.LoginToken);
			Assert.Equal(0, SystemData.UserId);
			Frames.Send(scene, "onChangeUserId", null);
			Assert.Equal(first, SystemData.LoginToken);
			Assert.Equal(5, SystemData.UserId);
			Assert.Equal("http://127.0.0.1:8931/api/", api.Value);
			Frames.Send(scene, "onResetSettings", null);
			Assert.NotEqual(first, SystemData.LoginToken);
		}

		[Fact]
		public void Photon_button_checks_the_version_on_the_chosen_server_so_PhotonTest_connects()
		{
			// Photon state and the version-check URL are cleared so that nothing left by another
			// test can make this one pass.
			PhotonNetwork.Reset();
			WebAPI.AppCheckVersionPhotonURL = null;
			var server = StartServer();
			try
			{
				var scene = Start();
				// The field gets the server's endpoint while WebAPI.APIENDPOINT is blanked, so the
				// check can reach the server only through the screen's choice.
				Field<UrlInput>("m_ApiEndPoint").GetComponentInChildren<InputField>().text = WebAPI.APIENDPOINT;
				WebAPI.APIENDPOINT = "";
				Frames.Send(scene, "onSelectTestPhoton", null);
				Frames.Run(3);
				Assert.Equal("PhotonTest", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
				GUILayout.Press("StartPhoton");
				Frames.Run(3);
			}
			finally { server.Stop(); }
			// This is asserted after the server stops, so it checks the state reached during the
			// frames run above. No logged line may start with Exception.
			Assert.True(PhotonNetwork.connectedAndReady);
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception"));
		}

		[Fact]
		public void Photon_button_stays_on_the_launch_screen_when_the_version_check_fails()
		{
			var scene = Start();
			// FreePort supplies a port with no listener, so the version check fails and the scene
			// must stay on TestLaunchScene.
			Field<UrlInput>("m_ApiEndPoint").GetComponentInChildren<InputField>().text = "http://127.0.0.1:" + FreePort() + "/api/";
			Frames.Send(scene, "onSelectTestPhoton", null);
			Frames.Run(3);
			Assert.Equal("TestLaunchScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		}

		/// <summary>The Twitter sign-in service's stand-in on a free port, the launch settings naming it.</summary>
		static StandIn.TwitterService TwitterService()
		{
			// The bundled LaunchSettings.json is copied into the persistent settings folder with
			// its fixed address replaced by the service's Url, so a scene started afterwards sends
			// sign-in calls there. The constructor deletes this folder before the next test.
			var service = new StandIn.TwitterService("YOUR_TWITTER_CONSUMER_KEY", "YOUR_TWITTER_CONSUMER_SECRET");
			Directory.CreateDirectory(Application.persistentDataPath + "/settings");
			File.WriteAllText(Application.persistentDataPath + "/settings/launch_settings.json",
				File.ReadAllText(Application.streamingAssetsPath + "/LaunchSettings.json").Replace("http://127.0.0.1:8932/", service.Url));
			return service;
		}

		[Fact]
		public void Twitter_buttons_reach_the_sign_in_service_the_launch_settings_name()
		{
			using (var service = TwitterService())
			{
				var scene = Start();
				Frames.Send(scene, "onTwitterAuth", null);
				Frames.Send(scene, "onTwitterPost", null);
				Frames.Run(3);
				// The opened authorize link must carry request1, the service must have seen the
				// token request and then the post in that order, and the post logs False with the
				// service's error.
				Assert.Contains("Log: Application.OpenURL " + service.Url + "oauth/authorize?oauth_token=request1", Log);
				Assert.Equal(new[] { "POST /oauth/request_token", "POST /1.1/statuses/update.json" }, service.Requests);
				Assert.Contains(Log, l => l.StartsWith("Log: Twitter Post: False") && l.Contains("Bad Authentication data"));
			}
		}

		[Fact]
		public void The_sign_in_return_link_typed_into_the_URI_field_gets_the_access_token_kept_when_the_screen_is_left_and_posts_with_it()
		{
			using (TwitterService())
			{
				var scene = Start();
				Frames.Send(scene, "onTwitterAuth", null);
				Frames.Run(3);
				// Entering the return link and leaving through home is expected to trade request1
				// for access2 and keep it in preference data. A freshly started scene then posts
				// with it and logs True.
				Field<Text>("m_handleURI").text = "gurumon://twitter-auth/?oauth_token=request1&oauth_verifier=x";
				Frames.Send(scene, "onSelectHome", null);
				Frames.Run(3);
				UsrData.LoadPreferenceData();
				Assert.Equal("access2", UsrData.PreferenceData.TwitterOAuthToken);
				Frames.Send(Start(), "onTwitterPost", null);
				Frames.Run(3);
				Assert.Contains(Log, l => l.StartsWith("Log: Twitter Post: True"));
			}
		}

		[Fact]
		public void Property_editor_lists_edits_refuses_bad_text_opens_nested_objects_and_saves()
		{
			// A status object is set so the BattleStatus row has something to open; the rows must
			// match these names in this order.
			var data = new UserBattlePlayData();
			data.BattleStatus = new UserBattleStatus();
			TestPropertyEditor.Create(data);
			Frames.Step();
			var editor = UnityEngine.Object.FindObjectOfType<TestPropertyEditor>();
			// Single throws if a name is missing or appears twice under Contents.
			Func<string, TestPropertyEditorBase> row = name => GameObject.Find("Contents").GetComponentsInChildren<TestPropertyEditorBase>().Single(r => r.Name == name);
			Assert.Equal(new[] { "PlayType", "PlayMode", "TeamPlayerls", "BattleStatus", "QuestResult", "Units", "QuestEncountData" }, GameObject.Find("Contents").GetComponentsInChildren<TestPropertyEditorBase>().Select(r => r.Name));

			var playMode = row("PlayMode");
			// The dropdown index is the enum's integer value; sending onChangeValue writes
			// MultiMode.Client back into the record.
			playMode.GetComponentInChildren<Dropdown>().value = (int)MultiMode.Client;
			Frames.Send(playMode, "onChangeValue", null);
			Assert.Equal(MultiMode.Client, data.PlayMode);

			var player = new UserPlayerData();
			// The editor found earlier must now show the new object, and closing it later must
			// bring back the battle record.
			TestPropertyEditor.Create(player);
			Assert.Same(player, editor.Object);
			var max = row("MonsterMax");
			max.GetComponentInChildren<InputField>().text = "60";
			Frames.Send(max, "onChangeValue", null);
			// After 60 is stored, the text sixty must be refused, leaving 60 and turning the
			// input's text red.
			max.GetComponentInChildren<InputField>().text = "sixty";
			Frames.Send(max, "onChangeValue", null);
			Assert.Equal(60, player.MonsterMax);
			Assert.Equal(Color.red, max.GetComponentInChildren<InputField>().GetComponentInChildren<Text>().color);
			var registered = row("FriendRegistered");
			registered.GetComponentInChildren<Toggle>().isOn = true;
			Frames.Send(registered, "onChangeValue", null);
			var birth = row("UserBirthDate");
			birth.GetComponentInChildren<InputField>().text = "2001-04-01 00:00:00";
			Frames.Send(birth, "onChangeValue", null);
			Assert.True(player.FriendRegistered);
			// The expected value is local midnight converted to UTC and cut to its date, so in
			// zones east of UTC it lands on the day before.
			Assert.Equal(new DateTime(2001, 4, 1).ToUniversalTime().Date, player.UserBirthDate);

			editor.onSave();
			// Spaces are stripped so only the field name and value are compared in the saved file.
			Assert.Contains("\"monsterMax\":60", File.ReadAllText("Json/UserPlayerData.json").Replace(" ", ""));
			editor.onClose();
			Assert.Same(data, editor.Object);
		}
	}
}
