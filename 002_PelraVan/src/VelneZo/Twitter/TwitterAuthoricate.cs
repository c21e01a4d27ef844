using System;
using System.Collections.Generic;
using PelraVan;
using UnityEngine;
using UnityEngine.Events;

namespace VelneZo.Twitter
{
	/// <summary>
	/// Sign-in with Twitter: opens the authorisation page for the request token; the page returns to
	/// the game with gurumon://twitter-auth/?oauth_token=..&amp;oauth_verifier=.., which OnAuthorized
	/// turns into an access token kept in the preferences.
	/// </summary>
	public static class TwitterAuthoricate
	{
		private static UnityAction<bool, string> _callback;

		public static void RequestAccessToken(string response, UnityAction<bool, string> callback)
		{
			string token;
			if (!Parse(response).TryGetValue("oauth_token", out token)) {
				if (callback != null) callback(false, response);
				return;
			}
			_callback = callback;
			Application.OpenURL(Twitter.ServerUrl + "oauth/authorize?oauth_token=" + Uri.EscapeDataString(token));
		}

		/// <summary>
		/// The authorisation page's return to the game (gurumon://twitter-auth/).
		/// </summary>
		public static void OnAuthorized(Uri uri)
		{
			var query = Parse(uri.Query.TrimStart('?'));
			string token, verifier;
			if (!query.TryGetValue("oauth_token", out token) || !query.TryGetValue("oauth_verifier", out verifier)) {
				Finish(false, uri.ToString());
				return;
			}
			Twitter.Instance.StartCoroutine(TwitterUtility.OauthAccessToken(token, verifier, (isSuccess, response) => {
				if (isSuccess) {
					var result = Parse(response);
					UsrData.PreferenceData.TwitterOAuthToken = result["oauth_token"];
					UsrData.PreferenceData.TwitterOAuthTokenSecret = result["oauth_token_secret"];
					UsrData.PreferenceData.TwitterScreenName = result["screen_name"];
					UsrData.SavePreferenceData();
				}
				Finish(isSuccess, response);
			}));
		}

		private static void Finish(bool isSuccess, string response)
		{
			var callback = _callback;
			_callback = null;
			if (callback != null) callback(isSuccess, response);
		}

		private static Dictionary<string, string> Parse(string form)
		{
			var values = new Dictionary<string, string>();
			foreach (var pair in form.Split('&')) {
				var kv = pair.Split(new[] { '=' }, 2);
				if (kv.Length == 2) values[Uri.UnescapeDataString(kv[0])] = Uri.UnescapeDataString(kv[1]);
			}
			return values;
		}
	}
}
