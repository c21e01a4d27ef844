// Stand-in for the game server: answers the API calls WebAPI makes on http://127.0.0.1:<port>/,
// in the shapes the client reads, from the request and a small state per session token (a client
// without one is given a new token). Bodies are
// plain JSON, or enciphered with the game's own cipher when the request came enciphered. The
// program also starts the Twitter sign-in service's stand-in (StandIn.TwitterService) beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using PelraVan;
using PelraVan.Generate;
using UnityEngine;

namespace GameServer
{
	public class Server
	{
		/// <summary>What the server keeps of one player.</summary>
		class Player
		{
			public int BirthYear, BirthMonth, ChargeMoneyTotal, ChargeMonth, NextTranId = 1;
			/// <summary>The product each open transaction charges for.</summary>
			public Dictionary<int, string> OpenTransactions = new Dictionary<int, string>();
			public List<long> BlackList = new List<long>();
			public List<int> Friends = new List<int>(), Pending = new List<int>();
		}

		class BadRequest : Exception { public BadRequest(string m) : base(m) { } }

		readonly Dictionary<string, Player> m_players = new Dictionary<string, Player>();
		readonly HttpListener m_listener = new HttpListener();
		readonly int m_port;
		readonly MstBillingProductCollection m_products = new MstBillingProductCollection();

		public Server(int port)
		{
			m_port = port;
			m_products.LoadJson(SimpleJSON.JSON.Parse(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "MasterData/BillingProductCollection.json"))));
		}

		static int Main(string[] args)
		{
			int port, twitterPort = 0;
			if (args.Length < 1 || args.Length > 2 || !int.TryParse(args[0], out port) || args.Length == 2 && !int.TryParse(args[1], out twitterPort)) {
				Console.Error.WriteLine("usage: GameServer <port> [<Twitter port>, default port + 1]");
				return 1;
			}
			new Server(port).Start();
			Console.WriteLine("Game server on http://127.0.0.1:" + port + "/api/");
			// The game's consumer key and secret (TwitterUtility's).
			var twitter = new StandIn.TwitterService("YOUR_TWITTER_CONSUMER_KEY", "YOUR_TWITTER_CONSUMER_SECRET", args.Length == 2 ? twitterPort : port + 1);
			Console.WriteLine("Twitter sign-in service on " + twitter.Url);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		/// <summary>Serves on a background thread until Stop.</summary>
		public Server Start()
		{
			m_listener.Prefixes.Add("http://127.0.0.1:" + m_port + "/");
			m_listener.Start();
			new Thread(() => {
				while (m_listener.IsListening) {
					HttpListenerContext context;
					try { context = m_listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
					lock (m_players) Handle(context);
				}
			}) { IsBackground = true }.Start();
			return this;
		}

		public void Stop() { m_listener.Close(); }

		void Handle(HttpListenerContext context)
		{
			string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
			bool crypt = body.Length > 0 && !body.StartsWith("{");
			string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
			string call = path.Length >= 2 ? path[path.Length - 2] + "/" + path[path.Length - 1] : "";
			string token = context.Request.Headers["X-Gurumonj-sessiontoken"] ?? "";
			// A client with no session gets a new one, which it sends on its later calls.
			if (token == "") context.Response.Headers["X-Gurumonj-sessiontoken"] = token = Guid.NewGuid().ToString("N");
			Player player;
			if (!m_players.TryGetValue(token, out player)) m_players[token] = player = new Player();
			int status = 200;
			string answer;
			try {
				if (crypt) {
					crypt = false;
					body = WebAPICipher.Decrypt(body);
					crypt = true;
				}
				answer = Answer(call, body, player, context.Request.Url);
				if (answer == null) { status = 404; answer = Error(404, "unknown call " + call); }
			} catch (Exception e) when (e is BadRequest || e is FormatException || e is System.Security.Cryptography.CryptographicException || e is Newtonsoft.Json.JsonException) {
				status = 400;
				answer = Error(400, "bad request: " + e.Message);
			}
			byte[] bytes = Encoding.UTF8.GetBytes(crypt ? WebAPICipher.Encrypt(answer) : answer);
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/octet-stream";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		static string Error(int code, string message)
		{
			return JsonUtility.ToJson(new WebAPI.ErrorResponse { code = code, message = message });
		}

		static T Read<T>(string body)
		{
			if (!body.TrimStart().StartsWith("{")) throw new BadRequest("the body is not a JSON object");
			return JsonUtility.FromJson<T>(body);
		}

		/// <summary>The answer's JSON, or null for a call the server does not know.</summary>
		string Answer(string call, string body, Player p, Uri url)
		{
			switch (call) {
			case "app/checkVersion": {
				var q = Read<AppCheckVersionRequest>(body);
				System.Version app;
				if (string.IsNullOrEmpty(q.AppVer) || !System.Version.TryParse(q.AppVer, out app)) throw new BadRequest("appVer");
				return JsonUtility.ToJson(new AppCheckVersionResponse {
					AppVerStatus = app < new System.Version(1, 0, 0) ? 1 : 0,
					ResVerStatus = string.IsNullOrEmpty(q.ResVer) ? 1 : 0,
					ApiUrl = "http://127.0.0.1:" + m_port + "/api/",
					ResUrl = "http://127.0.0.1:" + m_port + "/res/",
					BridgeUrl = "",
					PhotonUrl = "127.0.0.1",
				});
			}
			case "billing/getProductList":
				Read<BillingGetProductListRequest>(body);
				return JsonUtility.ToJson(new BillingGetProductListResponse {
					ChargeMoneyTotal = ChargedThisMonth(p), BirthYear = p.BirthYear, BirthMonth = p.BirthMonth,
					AgeLimitList = new[] { new BillingAgeLimit { Age = 16, Limit = 5000 }, new BillingAgeLimit { Age = 20, Limit = 10000 } },
				});
			case "billing/setChargeRatingInfo": {
				var q = Read<BillingSetChargeRatingInfoRequest>(body);
				bool valid = q.BirthMonth >= 1 && q.BirthMonth <= 12 && q.BirthYear >= 1900 && new DateTime(q.BirthYear, q.BirthMonth, 1) <= DateTime.Now;
				if (valid) { p.BirthYear = q.BirthYear; p.BirthMonth = q.BirthMonth; }
				return JsonUtility.ToJson(new BillingSetChargeRatingInfoResponse { Code = valid ? 0 : 1 });
			}
			case "billing/chargeBegin": {
				var q = Read<BillingChargeBeginRequest>(body);
				if (string.IsNullOrEmpty(q.ProductId)) throw new BadRequest("productId");
				// No age registered: code 1, the purchase may not begin.
				if (p.BirthYear == 0) return JsonUtility.ToJson(new BillingChargeBeginResponse { Code = 1 });
				int tranId = p.NextTranId++;
				p.OpenTransactions[tranId] = q.ProductId;
				return JsonUtility.ToJson(new BillingChargeBeginResponse { Code = 0, TranId = tranId });
			}
			case "billing/chargeEnd": {
				var q = Read<BillingChargeEndRequest>(body);
				string productId;
				int code = !p.OpenTransactions.TryGetValue(q.TranId, out productId) ? 2 : string.IsNullOrEmpty(q.PurchaseData) || string.IsNullOrEmpty(q.DataSignature) ? 4 : 0;
				if (code == 0) {
					p.OpenTransactions.Remove(q.TranId);
					var product = m_products.Data.Find(b => b.ProductId == productId);
					p.ChargeMoneyTotal = ChargedThisMonth(p) + (product != null ? product.Price : 0);
				}
				return JsonUtility.ToJson(new BillingChargeEndResponse { Code = code });
			}
			case "billing/getChargeInfo":
				Read<BillingGetChargeInfoRequest>(body);
				return "{}";
			case "blackList/addUser":
			case "blackList/removeUser": {
				var q = Read<BlackListAddUserRequest>(body);
				if (call.EndsWith("addUser")) { if (!p.BlackList.Contains(q.TwitterUserId)) p.BlackList.Add(q.TwitterUserId); }
				else p.BlackList.Remove(q.TwitterUserId);
				return JsonUtility.ToJson(new BlackListAddUserResponse { TwitterUserIds = p.BlackList.ToArray() });
			}
			case "debug/skipTutorial":
				Read<SkipTutorialRequest>(body);
				return "{}";
			case "quest/getList":
			case "multi/getQuestList": {
				var q = Read<QuestGetListRequest>(body);
				int first = (int)q.QuestType * 1000 + (call.StartsWith("multi") ? 501 : 1);
				// The second quest starts tomorrow; each has two difficulties.
				var quests = Enumerable.Range(first, 2).Select(id => new UserQuestBaseData { QuestBaseId = id, IsNew = id == first, StartDate = DateTime.Today.AddDays(id - first), EndDate = DateTime.Today.AddDays(7),
					Quest = Enumerable.Range(1, 2).Select(d => new PelraVan.UserQuestData { QuestId = id * 10 + d, QuestName = "Quest" + id, Difficulty = (QuestDifficultyKind)d, Stamina = 5 * d }).ToArray() });
				return JsonUtility.ToJson(new QuestGetListResponse { QuestBaseData = quests.ToArray() });
			}
			case "monster/setSupportUnit": {
				var q = Read<MonsterSetSupportUnitRequest>(body);
				return JsonUtility.ToJson(new MonsterSetSupportUnitResponse { Result = q.TopMonsterId >= 0 && q.BottomMonsterId >= 0 });
			}
			case "friend/request":
			case "friend/accept":
			case "friend/reject":
			case "friend/remove": {
				int target = Read<FriendRequestRequest>(body).TargetUserId;
				if (target <= 0) throw new BadRequest("targetUserId");
				if (call == "friend/request") { if (!p.Pending.Contains(target) && !p.Friends.Contains(target)) p.Pending.Add(target); }
				else if (call == "friend/remove") p.Friends.Remove(target);
				else if (p.Pending.Remove(target) && call == "friend/accept") p.Friends.Add(target);
				return "{}";
			}
			case "friend/acceptAll": {
				Read<FriendAcceptAllRequest>(body);
				int[] accepted = p.Pending.ToArray();
				p.Friends.AddRange(accepted);
				p.Pending.Clear();
				return JsonUtility.ToJson(new FriendAcceptAllResponse { ResultCode = 0, Friends = accepted });
			}
			case "friend/rejectAll":
				Read<FriendRejectAllRequest>(body);
				p.Pending.Clear();
				return "{}";
			case "friend/find": {
				int id = Read<FriendFindRequest>(body).PlayerId;
				if (id <= 0) throw new BadRequest("playerId");
				return JsonUtility.ToJson(new FriendFindResponse { FriendInfo = Friend(id) });
			}
			case "friend/getFriendList":
				Read<FriendGetFriendListRequest>(body);
				return JsonUtility.ToJson(new FriendGetFriendListResponse { UserFriendList = p.Friends.Select(Friend).ToArray() });
			case "friend/getPendingList":
				Read<FriendGetPendingListRequest>(body);
				return JsonUtility.ToJson(new FriendGetPendingListResponse { UserPendingList = p.Pending.Select(Friend).ToArray() });
			case "friend/invite":
				Read<FriendInviteRequest>(body);
				return JsonUtility.ToJson(new FriendInviteResponse { InviteUrl = "http://127.0.0.1:" + m_port + "/invite/" + m_players.First(e => e.Value == p).Key.GetHashCode().ToString("x8") });
			case "friend/inviteAccept": {
				var q = Read<FriendInviteAcceptRequest>(body);
				if (q.TargetUserId <= 0) throw new BadRequest("targetUserId");
				if (q.Accept && !p.Friends.Contains(q.TargetUserId)) p.Friends.Add(q.TargetUserId);
				return "{}";
			}
			}
			return null;
		}

		/// <summary>What the player was charged this month; the total starts again in a new month.</summary>
		static int ChargedThisMonth(Player p)
		{
			int month = DateTime.Now.Year * 12 + DateTime.Now.Month;
			if (p.ChargeMonth != month) { p.ChargeMonth = month; p.ChargeMoneyTotal = 0; }
			return p.ChargeMoneyTotal;
		}

		static UserFriendInfo Friend(int id) { return new UserFriendInfo { UserId = id, Name = "Player" + id }; }
	}
}
