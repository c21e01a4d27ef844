// Stand-in for the Twitter sign-in service and API (OAuth 1.0a), answering on 127.0.0.1 (on the
// port given, or a free one; the game server stand-in's program starts one beside it). Each
// request's HMAC-SHA1 signature is checked with the consumer secret (and the access token's secret
// on the API); it issues request tokens, access tokens for a signed-in request token (any verifier)
// and answers statuses/update and list GETs. An unknown access token gets the expired-token error 89.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace StandIn
{
	public sealed class TwitterService : IDisposable
	{
		readonly HttpListener m_listener = new HttpListener();
		readonly string m_consumerKey, m_consumerSecret;
		readonly HashSet<string> m_requestTokens = new HashSet<string>();
		readonly Dictionary<string, string> m_accessTokens = new Dictionary<string, string>();
		int m_next;

		/// <summary>The base address, e.g. http://127.0.0.1:port/.</summary>
		public string Url { get; private set; }
		/// <summary>"METHOD path" of each request answered.</summary>
		public readonly List<string> Requests = new List<string>();

		public TwitterService(string consumerKey, string consumerSecret, int port = 0)
		{
			m_consumerKey = consumerKey;
			m_consumerSecret = consumerSecret;
			var probe = new TcpListener(IPAddress.Loopback, port);
			probe.Start();
			Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
			probe.Stop();
			m_listener.Prefixes.Add(Url);
			m_listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		void Serve()
		{
			while (m_listener.IsListening)
			{
				HttpListenerContext ctx;
				try { ctx = m_listener.GetContext(); } catch (Exception) { return; }
				int status;
				string body;
				lock (Requests) { Requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath); body = Answer(ctx.Request, out status); }
				var bytes = Encoding.UTF8.GetBytes(body);
				ctx.Response.StatusCode = status;
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
				ctx.Response.Close();
			}
		}

		string Answer(HttpListenerRequest request, out int status)
		{
			// Only a form-encoded body's parameters are signed (OAuth 1.0a, 3.4.1.3.1).
			var form = (request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded") ? new System.IO.StreamReader(request.InputStream).ReadToEnd() : "";
			var oauth = (request.Headers["Authorization"] ?? "").Replace("OAuth ", "").Split(',')
				.Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2 && p[0].StartsWith("oauth_"))
				.ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
			var ps = oauth.Where(p => p.Key != "oauth_signature").Concat(Pairs(request.Url.Query.TrimStart('?'))).Concat(Pairs(form)).ToList();
			string path = request.Url.AbsolutePath, token, tokenSecret = "";
			oauth.TryGetValue("oauth_token", out token);
			status = 401;
			if (path.StartsWith("/1.1/") && string.IsNullOrEmpty(token)) { status = 400; return Error(215, "Bad Authentication data."); }
			if (path.StartsWith("/1.1/") && !m_accessTokens.TryGetValue(token, out tokenSecret)) return Error(89, "Invalid or expired token.");
			string signature;
			// The timestamp and nonce are not checked here, unlike Twitter, which rejects a
			// request whose timestamp is far from its own clock.
			if (!oauth.TryGetValue("oauth_signature", out signature) || oauth.Get("oauth_consumer_key") != m_consumerKey
				|| signature != Sign(request.HttpMethod, request.Url.GetLeftPart(UriPartial.Path), ps, tokenSecret))
				return Error(32, "Could not authenticate you.");
			status = 200;
			string n = (++m_next).ToString();
			switch (path)
			{
				case "/oauth/request_token":
					m_requestTokens.Add("request" + n);
					return "oauth_token=request" + n + "&oauth_token_secret=requestsecret" + n + "&oauth_callback_confirmed=true";
				case "/oauth/access_token":
					// Any verifier that is present is accepted here, while Twitter requires the
					// verifier it issued when the user authorized that request token.
					if (!m_requestTokens.Remove(token) || oauth.Get("oauth_verifier") == null) { status = 401; return Error(89, "Invalid or expired token."); }
					m_accessTokens["access" + n] = "accesssecret" + n;
					return "oauth_token=access" + n + "&oauth_token_secret=accesssecret" + n + "&user_id=" + n + "&screen_name=user" + n;
				case "/1.1/statuses/update.json":
					// The tweet holds only id and text, while Twitter returns a full tweet object
					// with user, date and entities.
					return "{\"id\":" + n + ",\"text\":\"" + ps.First(p => p.Key == "status").Value.Replace("\"", "\\\"") + "\"}";
			}
			// Any unlisted GET gets an empty list here, where Twitter answers an unknown endpoint
			// with 404.
			if (request.HttpMethod == "GET") return "[]";
			status = 404;
			return Error(34, "Sorry, that page does not exist.");
		}

		static string Error(int code, string message) { return "{\"errors\":[{\"code\":" + code + ",\"message\":\"" + message + "\"}]}"; }

		static IEnumerable<KeyValuePair<string, string>> Pairs(string s)
		{
			return s.Split('&').Where(p => p.Length > 0).Select(p => p.Split(new[] { '=' }, 2))
				.Select(p => new KeyValuePair<string, string>(Uri.UnescapeDataString(p[0]), Uri.UnescapeDataString(p.Length > 1 ? p[1].Replace('+', ' ') : "")));
		}

		static string Enc(string s) { return Uri.EscapeDataString(s ?? ""); }

		string Sign(string method, string url, IEnumerable<KeyValuePair<string, string>> ps, string tokenSecret)
		{
			var joined = string.Join("&", ps.Select(p => Enc(p.Key) + "=" + Enc(p.Value)).OrderBy(s => s, StringComparer.Ordinal).ToArray());
			var message = method + "&" + Enc(url) + "&" + Enc(joined);
			using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Enc(m_consumerSecret) + "&" + Enc(tokenSecret))))
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(message)));
		}

		public void Dispose() { m_listener.Close(); }
	}

	static class DictionaryExtensions
	{
		public static string Get(this Dictionary<string, string> d, string key) { string v; return d.TryGetValue(key, out v) ? v : null; }
	}
}
