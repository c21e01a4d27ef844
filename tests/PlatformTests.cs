/*
 * Checks platform-facing parts: the FPS label, camera and storage permissions, the Android back
 * key, Twitter sign-in with posting and token expiry, Photon rooms through PhotonTest and
 * MultiPlayManager, billing against the game server, and the web view with its refund page. The
 * network tests start the server from Game, or an HTTP service, and poll with RunUntil, since
 * replies arrive outside the frame loop; each test stops its server in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VelneZo.Twitter;
using Xunit;

namespace PelraVan.Tests
{
	public class PlatformTests : Game
	{
		[Fact]
		public void FPS_shows_the_frames_of_each_quarter_second()
		{
			var fps = LoadScene<FPS>();
			Frames.Run(8);
			// At 30 frames a second, a quarter second holds 7.5 frames, which shows as 30.00.
			Assert.Equal("30.00", fps.GetComponentInChildren<UILabel>().text);
		}

		[Fact]
		public void Permissions_are_refused_on_a_device_that_granted_none_and_a_request_reaches_the_plugin()
		{
			Assert.False(GuruguruPermission.isPermissionCamera());
			Assert.False(GuruguruPermission.isPermissionCameraroll());
			Assert.False(GuruguruPermissionRaw.isPermissionWriteExternalStorage());
			AndroidJavaObject.PluginCalls.Clear();
			// The plugin call is made only on the next frame.
			GuruguruPermissionRaw.startRequestPermission(1);
			Assert.Empty(AndroidJavaObject.PluginCalls);
			Frames.Step();
			Assert.Equal(new[] { "com.daltalor.gurumonj.GuruguruPermission.startRequestPermission" }, AndroidJavaObject.PluginCalls);
		}

		[Fact]
		public void Back_key_runs_only_the_newest_action_and_removal_takes_the_last_match()
		{
			var back = Singleton<AndroidBackButtonEventHandler>.Instance;
			var ran = new List<string>();
			back.AddEvent("menu", () => ran.Add("menu"));
			back.AddEvent("dialog", () => ran.Add("dialog1"));
			back.AddEvent("dialog", () => ran.Add("dialog2"));
			// RemoveEvent drops the last action named dialog. Of those left, dialog1 is the newest
			// and the only one run on Escape.
			back.RemoveEvent("dialog");
			Input.KeysDown.Add(KeyCode.Escape);
			// The keys are cleared in finally so that Escape does not stay down if the step
			// throws.
			try { Frames.Step(); } finally { Input.KeysDown.Clear(); }
			Assert.Equal(new[] { "dialog1" }, ran);
		}

		static void RunUntil(Func<bool> done)
		{
			// Allows up to 500 steps with 10 ms sleeps for HTTP replies, then fails if the
			// condition still does not hold.
			for (int i = 0; i < 500 && !done(); i++) { Frames.Step(); System.Threading.Thread.Sleep(10); }
			Assert.True(done());
		}

		[Fact]
		public void Twitter_signs_in_posts_and_retries_a_get_once_its_token_expired()
		{
			using (var service = new StandIn.TwitterService("YOUR_TWITTER_CONSUMER_KEY", "YOUR_TWITTER_CONSUMER_SECRET"))
			{
				Twitter.ServerUrl = service.Url;
				var results = new List<string>();
				UnityEngine.Events.UnityAction<bool, string> done = (ok, response) => results.Add(ok + " " + response);
				Twitter.Instance.RequestToken(done);
				RunUntil(() => Log.Exists(l => l.Contains("Application.OpenURL")));
				// The request token is taken after the '=' in the logged OpenURL and sent back as
				// the sign-in deep link.
				var token = Log.Find(l => l.Contains("Application.OpenURL")).Split('=')[1];
				DeepLinkHandler.HandleURI(new Uri("gurumon://twitter-auth/?oauth_token=" + token + "&oauth_verifier=v1"));
				RunUntil(() => results.Count == 1);
				Assert.StartsWith("True oauth_token=access", results[0]);
				Assert.True(TwitterUtility.IsAuthenticated);
				Twitter.Instance.Post("hello, world", done);
				RunUntil(() => results.Count == 2);
				Assert.Contains("\"text\":\"hello, world\"", results[1]);

				// A stored token of "expired" makes the GET fail with code 215. The call is sent
				// twice and authentication ends.
				UsrData.PreferenceData.TwitterOAuthToken = "expired";
				Twitter.Instance.StartCoroutine(TwitterUtility.GetAPI("friends/ids", null, done));
				RunUntil(() => results.Count == 3);
				Assert.StartsWith("False {\"errors\":[{\"code\":215", results[2]);
				Assert.False(TwitterUtility.IsAuthenticated);
				Assert.Equal(2, service.Requests.FindAll(r => r == "GET /1.1/friends/ids.json").Count);
			}
		}

		[Fact]
		public void PhotonTest_hosts_a_room_begins_the_game_once_every_player_is_ready_and_leaves()
		{
			// Clears Photon's rooms and connection before this test.
			PhotonNetwork.Reset();
			var server = StartServer();
			try
			{
				var scene = LoadScene<PhotonTest>();
				scene.StartCoroutine(WebAPI.AppCheckVersion(scene, code => { }));
				Frames.Run(3);
				// The buttons are pressed in order, with five frames after each.
				foreach (var button in new[] { "StartPhoton", "募集する", "開始", "RPCTest1", "離脱・中断" })
				{
					GUILayout.Press(button);
					Frames.Run(5);
				}
				Assert.False(scene.isJoinLobby);
			}
			finally { server.Stop(); }
			var steps = new[] { "OnJoinedRoom", "GameReady1RPC", "GameReady2RPC", "GameBeginRPC", "RPCTestRPC:0 : RPCTest1", "GameLeaveRPC: player 1", "OnLeftRoom " };
			// The distinct log lines of these steps must appear in this order.
			Assert.Equal(steps, Log.Select(l => l.Substring(5)).Where(steps.Contains).Distinct());
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception") || l.StartsWith("Warning: GUILayout"));
		}

		[Fact]
		public void MultiPlayManager_keeps_the_lobby_in_room_properties_and_runs_the_lockstep_rounds_as_host()
		{
			PhotonNetwork.Reset();
			WebAPI.AppCheckVersionPhotonURL = "127.0.0.1";
			LoadScene<PelraVan.BattleStage>();
			var startup = Singleton<Startup>.Instance;
			RunUntil(() => startup.InitComplete);
			var mp = Singleton<SatMultiPlayManager>.Instance.MultiPlayManager;
			mp.StartPhoton("me");
			mp.CreateLobby(new UserMultiFriendData { UserName = "me", PlayerId = 7 });
			Frames.Step();
			// The creator is the lobby's only player and keeps PlayerId 7.
			Assert.Equal(new[] { 1, 7 }, new[] { mp.GetLobbyPlayerCount(), mp.GetLobbyPlayerData(0).PlayerId });
			mp.SetPlayerData(new UserMultiFriendData { UserName = "me", PlayerId = 8 });
			Assert.Equal(8, mp.GetPlayerData(0).PlayerId);
			// A closed room drops out of the room list.
			mp.RoomClose();
			Assert.Empty(PhotonNetwork.GetRoomList());
			mp.RoomOpen();

			var done = new List<string>();
			mp.GameReady(() => done.Add("ready"), () => done.Add("failed"));
			Frames.Run(2);
			mp.GameBegin();
			mp.Ready(5, () => done.Add("go"));
			mp.SkillSelect(1, 2, true);
			mp.ActionReady(3, () => done.Add("action"));
			mp.TrapSync(count => done.Add("traps " + count));
			mp.GemTaped(4);
			mp.SendStampPopupRPC(0, "hello");
			mp.SendSetBattleSpeedRPC(2);
			Frames.Run(2);
			// Callbacks run in call order, and trap sync reports 0 traps.
			Assert.Equal(new[] { "ready", "go", "action", "traps 0" }, done);
			Assert.Equal(1f, Time.timeScale);
			foreach (var line in new[] { "[Battle] Player1 selects skill 2 (coop)", "[Support] Taps 0,0,0", "[Gem] Touched 4", "[Stamp] 0: hello" })
				Assert.Contains("Log: " + line, Log);

			mp.GameEnd();
			Frames.Step();
			Assert.False(mp.isJoinLobby);
			Assert.False(mp.isConnected);
			Assert.DoesNotContain(Log, l => l.StartsWith("Exception") || l.StartsWith("Error"));
		}

		[Fact]
		public void Purchase_fails_unpaid_before_a_charge_and_credits_crystals_only_for_a_charge_the_server_ends_with_code_0()
		{
			var server = StartServer();
			try
			{
				var shop = new GameObject("shop").AddComponent<MainMenu>();
				shop.StartCoroutine(MstData.FromAssetBundles());
				var results = new List<string>();
				Action<bool, Prime31.Billing.ErrorState> ret = (error, code) => results.Add(error + " " + code);
				Action<IEnumerator, int> run = (call, count) => { shop.StartCoroutine(call); RunUntil(() => results.Count == count); };
				// Before billing is supported, the purchase fails with NOT_SUPPORTED_ERROR and
				// sends no chargeBegin request.
				run(BillingHelper.Purchase(shop, "crystal_100", ret), 1);
				Assert.Equal("True NOT_SUPPORTED_ERROR", results[0]);
				Assert.DoesNotContain("Log: [WebAPI] REQUEST: billing/chargeBegin", Log);

				Prime31.Billing.SetSupported(true);
				int paid = UsrData.PlayerData.CrystalToll, free = UsrData.PlayerData.CrystalFree;
				run(BillingHelper.SetRatingInfo(shop, 2001, 4, ret), 2);
				run(BillingHelper.InitBilling(shop, ret), 3);
				run(BillingHelper.Purchase(shop, "crystal_100", ret), 4);
				// crystal_100 credits 100 paid and 5 free crystals.
				Assert.Equal(new[] { paid + 100, free + 5 }, new[] { UsrData.PlayerData.CrystalToll, UsrData.PlayerData.CrystalFree });
				run(BillingHelper.Purchase(shop, "crystal_unknown", ret), 5);
				Prime31.Billing.setTransaction(1);
				run(BillingHelper.Consume(shop, "crystal_100", ret), 6);
				Frames.Run(3);
				// The unknown product fails with code SUCCESS. Consume fails with CHARGEEND_ERROR
				// and credits nothing.
				Assert.Equal(new[] { "False SUCCESS", "False SUCCESS", "False SUCCESS", "True SUCCESS", "True CHARGEEND_ERROR" }, results.Skip(1));
				Assert.Equal(paid + 100, UsrData.PlayerData.CrystalToll);
			}
			finally
			{
				// Billing support is reset in finally, so it does not carry into other tests.
				Prime31.Billing.SetSupported(false);
				server.Stop();
			}
		}

		[Fact]
		public void Web_view_shows_a_page_or_the_downloaded_copy_of_a_bundled_file_above_the_footer_and_the_refund_page_comes_and_goes()
		{
			var view = new SatWebView();
			Singleton<Dialog>.Instance.StartCoroutine(view.LoadGUI());
			view.ShowURL("http://127.0.0.1/notice");
			var web = UnityEngine.Object.FindObjectOfType<WebViewObject>();
			// A bottom margin of 100 keeps the page above the footer.
			Assert.Equal(new object[] { "http://127.0.0.1/notice", true, 100 }, new object[] { web.Url, web.Visibility, web.Margins[3] });
			view.ShowFILE("help/rule.html");
			// With no downloaded copy, the bundled Android asset path is used. With a copy under
			// bundleStorageDir, its file URL is used instead.
			Assert.Equal("file:///android_asset/help/rule.html", UnityEngine.Object.FindObjectOfType<WebViewObject>().Url);
			string copy = MstData.bundleStorageDir + "/help/rule.html";
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(copy));
			System.IO.File.WriteAllText(copy, "<html></html>");
			try
			{
				view.ShowFILE("help/rule.html");
				web = UnityEngine.Object.FindObjectOfType<WebViewObject>();
				Assert.Equal("file://" + copy, web.Url);
			}
			finally { System.IO.File.Delete(copy); }
			view.Close();
			Assert.False(web.Visibility);
			// Close hides the view and removes the WebviewGUI from the dialog.
			Assert.Null(Singleton<Dialog>.Instance.GetComponentInChildren<PelraVan.GUI.WebviewGUI>(true));

			SystemData.NativeTagName = "tag7";
			SystemData.BridgeHash = "hash7";
			MstData.GUISettingsData.RefundUrl = "http://127.0.0.1/refund";
			// CreatePostRefund writes an HTML form that posts the tag and hash to RefundUrl and
			// returns the file's URI. DestroyPostRefund deletes that file.
			string page = new Uri(RefundWebViewUtil.CreatePostRefund()).LocalPath;
			Assert.Contains("action=\"http://127.0.0.1/refund\" method=\"POST\"><input type=\"hidden\" name=\"tagname\" value=\"tag7\"><input type=\"hidden\" name=\"k\" value=\"hash7\">", System.IO.File.ReadAllText(page));
			RefundWebViewUtil.DestroyPostRefund();
			Assert.False(System.IO.File.Exists(page));
		}
	}
}
