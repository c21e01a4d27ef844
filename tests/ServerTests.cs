/*
 * Runs WebAPI coroutines against a local GameServer.Server and checks what the callbacks get, plus
 * the static state they leave in UsrData, BillingHelper, TutorialManager and the Twitter block
 * list. The constructor starts the server and points the static WebAPI settings at it, so each
 * test starts from that endpoint with encryption off. Each call goes through Run, which starts the
 * coroutine on a MainMenu component and advances three frames before the test asserts. Tests that
 * aim at port 1 to force a failure set the endpoint back before any further calls. Dispose stops
 * the server before the base cleanup runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PelraVan.Tutorial;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>WebAPI's calls against the game server's stand-in, started here on its own port.</summary>
	public class ServerTests : Game, IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own port and server.
		/// </summary>
		readonly int m_port = FreePort();
		readonly GameServer.Server m_server;
		readonly MonoBehaviour m_host;

		public ServerTests()
		{
			// Start returns the server itself, so it can be kept and stopped in Dispose.
			m_server = new GameServer.Server(m_port).Start();
			// The endpoint and crypt flag are static and tests change them, so both are reset here
			// for every test.
			WebAPI.APIENDPOINT = "http://127.0.0.1:" + m_port + "/api/";
			WebAPI.CryptEnabled = false;
			// The MainMenu component only serves as a MonoBehaviour that can host coroutines.
			m_host = new GameObject("host").AddComponent<MainMenu>();
		}

		/// <summary>
		/// Declared with new, so it hides the base Dispose; the server is stopped first.
		/// </summary>
		public new void Dispose() { m_server.Stop(); base.Dispose(); }

		void Run(IEnumerator call)
		{
			m_host.StartCoroutine(call);
			// The assertions assume three frames are enough for a request to the local server to
			// finish and call back.
			Frames.Run(3);
		}

		[Fact]
		public void AppCheckVersion_reads_the_statuses_and_follows_the_api_url_the_server_names()
		{
			// The call starts at /old/, and the assertions below expect WebAPI to switch to the
			// /api/ URL given in the reply.
			WebAPI.APIENDPOINT = "http://127.0.0.1:" + m_port + "/old/";
			WebAPI.fakeVersionEnable = true;
			WebAPI.fakeVersionString = "0.9.0";
			var results = new List<int>();
			Run(WebAPI.AppCheckVersion(m_host, results.Add));
			// The fake version is turned off before the asserts, so a failing assertion doesn't
			// leave it on.
			WebAPI.fakeVersionEnable = false;
			Assert.Equal(new[] { 0 }, results);
			Assert.False(WebAPI.isError());
			Assert.Equal("http://127.0.0.1:" + m_port + "/api/", WebAPI.APIENDPOINT);
			Assert.Equal(1, WebAPI.AppCheckVersionAppVerStatus);
			Assert.Equal(0, WebAPI.AppCheckVersionResVerStatus);
		}

		[Fact]
		public void A_call_to_no_server_is_an_error_and_enciphered_calls_go_through()
		{
			// Nothing listens on port 1, so the request fails and isError must report it.
			WebAPI.APIENDPOINT = "http://127.0.0.1:1/api/";
			var results = new List<int>();
			Run(WebAPI.AppCheckVersion(m_host, results.Add));
			Assert.True(WebAPI.isError());
			WebAPI.APIENDPOINT = "http://127.0.0.1:" + m_port + "/api/";
			WebAPI.CryptEnabled = true;
			Run(WebAPI.BillingGetChargeInfo(m_host, results.Add));
			Assert.False(WebAPI.isError());
			Run(WebAPI.FriendRequest(m_host, 3, results.Add));
			// The failed version check still passed 0 to its callback, so the failure shows only
			// through isError; the other two zeros come from the enciphered calls.
			Assert.Equal(new[] { 0, 0, 0 }, results);
		}

		[Fact]
		public void Billing_age_rating_is_stored_only_when_the_server_accepts_it()
		{
			// The birth date is cleared so the test can tell whether a rating was stored.
			UsrData.PlayerData.UserBirthDate = DateTime.MinValue;
			var results = new List<int>();
			// Month 13 is refused with -1 and the birth date stays as it was.
			Run(WebAPI.BillingSetChargeRatingInfo(m_host, 2001, 13, results.Add));
			Assert.Equal(new[] { -1 }, results);
			Assert.Equal(DateTime.MinValue, UsrData.PlayerData.UserBirthDate);

			var began = new List<Prime31.Billing.ErrorState>();
			Run(BillingHelper.ChargeBegin(m_host, "gem_100", (e, c) => began.Add(c)));
			// With no rating stored yet, starting a charge fails with CHARGEBEGIN_ERROR.
			Assert.Equal(Prime31.Billing.ErrorState.CHARGEBEGIN_ERROR, began.Single());

			Run(WebAPI.BillingSetChargeRatingInfo(m_host, 2001, 4, results.Add));
			Assert.Equal(new[] { -1, 0 }, results);
			// An accepted rating is stored as the first day of the given month, here 2001-04-01.
			Assert.Equal(new DateTime(2001, 4, 1), UsrData.PlayerData.UserBirthDate);

			Run(WebAPI.BillingGetProductList(m_host));
			Assert.Equal(2001, BillingHelper.BirthYear);
			Assert.Equal(4, BillingHelper.BirthMonth);
			Assert.Equal(0, BillingHelper.ChargeMoneyTotal);
			Assert.Equal(new[] { 16, 20 }, BillingHelper.AgeLimitList.Select(a => a.Age));
			// After a failed product list, BirthYear still holds 2001 from the last successful
			// read.
			WebAPI.APIENDPOINT = "http://127.0.0.1:1/api/";
			Run(WebAPI.BillingGetProductList(m_host));
			Assert.Equal(2001, BillingHelper.BirthYear);
			WebAPI.APIENDPOINT = "http://127.0.0.1:" + m_port + "/api/";

			Run(BillingHelper.ChargeBegin(m_host, "gem_100", (e, c) => began.Add(c)));
			Assert.Equal(Prime31.Billing.ErrorState.SUCCESS, began.Last());
			Run(WebAPI.BillingChargeEnd(m_host, 1, "purchase", "signature"));
			Assert.False(WebAPI.isError());
		}

		[Fact]
		public void Completed_charges_add_their_products_prices_to_the_months_total()
		{
			Run(WebAPI.BillingSetChargeRatingInfo(m_host, 2001, 4, r => { }));
			Run(BillingHelper.ChargeBegin(m_host, "crystal_100", (e, c) => { }));
			Run(WebAPI.BillingChargeEnd(m_host, 1, "purchase", ""));
			Run(WebAPI.BillingChargeEnd(m_host, 1, "purchase", "signature"));
			Run(BillingHelper.ChargeBegin(m_host, "crystal_daily", (e, c) => { }));
			Run(WebAPI.BillingChargeEnd(m_host, 2, "purchase", "signature"));
			Run(WebAPI.BillingGetProductList(m_host));
			// 240 is the month's total after the crystal_100 and crystal_daily charges, both begun
			// after a rating was stored.
			Assert.Equal(240, BillingHelper.ChargeMoneyTotal);
		}

		[Fact]
		public void A_client_without_a_session_is_given_one_with_a_state_of_its_own()
		{
			// An empty token makes the server hand out a new session. The next call with an empty
			// token gets another session, whose BirthYear is 0. Restoring the first token brings
			// back 2001.
			WebAPI.mSessionToken = "";
			Run(WebAPI.BillingSetChargeRatingInfo(m_host, 2001, 4, r => { }));
			string first = WebAPI.mSessionToken;
			WebAPI.mSessionToken = "";
			Run(WebAPI.BillingGetProductList(m_host));
			Assert.Equal(0, BillingHelper.BirthYear);
			Assert.NotEqual(first, WebAPI.mSessionToken);
			WebAPI.mSessionToken = first;
			Run(WebAPI.BillingGetProductList(m_host));
			Assert.Equal(2001, BillingHelper.BirthYear);
		}

		[Fact]
		public void Friend_calls_keep_the_lists_and_the_pending_count()
		{
			Singleton<TutorialManager>.CreateInstance().UpdateNowWorkingProgress(TutorialManager.TutorialProgress.End);
			var results = new List<int>();
			foreach (int id in new[] { 7, 8, 9 }) Run(WebAPI.FriendRequest(m_host, id, results.Add));
			Run(WebAPI.FriendGetPendingList(m_host, (r, list) => results.Add(list.Data.Count)));
			// The pending count is set to 3 here, and after the accept, reject and accept-all
			// calls it is expected to be 1.
			UsrData.PlayerData.FrinedPendingNum = 3;
			Run(WebAPI.FriendAccept(m_host, 7, results.Add));
			Run(WebAPI.FriendReject(m_host, 8, results.Add));
			Assert.Equal(new[] { 9 }, UsrData.FriendPendings.Data.Select(f => f.UserId));
			Run(WebAPI.FriendAcceptAll(m_host, (r, ids) => results.AddRange(ids)));
			Assert.Equal(1, UsrData.PlayerData.FrinedPendingNum);
			Assert.True(UsrData.PlayerData.FriendRegistered);
			Run(WebAPI.FriendGetFriendList(m_host, false, (r, list) => results.Add(list.Data.Count)));
			Run(WebAPI.FriendRemove(m_host, 9, results.Add));
			Assert.Equal(new[] { 7 }, UsrData.FriendList.Data.Select(f => f.UserId));
			Run(WebAPI.FriendRejectAll(m_host, results.Add));
			Run(WebAPI.FriendInviteAccept(m_host, 5, true, results.Add));
			Run(WebAPI.FriendFind(m_host, 42, (r, info) => results.Add(info.UserId)));
			Run(WebAPI.FriendInvite(m_host, (r, url) => Assert.StartsWith("http://127.0.0.1:" + m_port + "/invite/", url)));
			// Traced: three requests give 0,0,0; the pending list has 3 entries; accept and reject
			// give 0,0; accept-all returns id 9; the friend list then has 7 and 9 (2); remove,
			// reject-all and invite-accept give 0,0,0; the find returns user 42.
			Assert.Equal(new[] { 0, 0, 0, 3, 0, 0, 9, 2, 0, 0, 0, 42 }, results);
			// Looking up user 0 fails with -1.
			Run(WebAPI.FriendFind(m_host, 0, (r, info) => results.Add(r)));
			Assert.Equal(-1, results.Last());
		}

		[Fact]
		public void Block_list_is_replaced_by_the_servers_and_skip_tutorial_calls_back_once()
		{
			VelneZo.Twitter.Twitter.CreateInstance();
			Run(WebAPI.BlackListAddUser(m_host, 11, null));
			Run(WebAPI.BlackListAddUser(m_host, 12, null));
			Run(WebAPI.BlackListRemoveUser(m_host, 11, null));
			// After adding 11 and 12 and removing 11, only 12 is left in BlackListIds.
			Assert.Equal(new long[] { 12 }, VelneZo.Twitter.Twitter.Instance.BlackListIds);

			var results = new List<int>();
			Singleton<TutorialManager>.CreateInstance();
			Run(WebAPI.DebugSkipTutorial(m_host, results.Add));
			Assert.Equal(TutorialManager.TutorialProgress.End, Singleton<TutorialManager>.Instance.NowProgress);
			WebAPI.APIENDPOINT = "http://127.0.0.1:1/api/";
			Run(WebAPI.DebugSkipTutorial(m_host, results.Add));
			// The successful skip calls back 0 and the failed one -1, each exactly once.
			Assert.Equal(new[] { 0, -1 }, results);
		}

		[Fact]
		public void Quest_lists_fill_the_collections_by_kind()
		{
			UserQuestBaseData[] got = null;
			Run(WebAPI.QuestGetList(m_host, QuestType.Scout, (r, list) => got = list));
			Assert.Equal(got, UsrData.GetUserQuestBaseCollectionByType(QuestType.Scout).Data);
			// The callback array is the one stored in the Scout collection, and IsNew holds for
			// quests that have already started by server time.
			Assert.True(UsrData.GetUserQuestBaseCollectionByType(QuestType.Scout).IsNew(q => q.StartDate <= UsrData.ServerTimeNow));
			Run(WebAPI.MultiGetQuestList(m_host, QuestType.Scout, (r, list) => got = list));
			Assert.Equal(2, UsrData.GetMultiUserQuestBaseCollectionByType(QuestType.Scout).Data.Count);
		}
	}
}
