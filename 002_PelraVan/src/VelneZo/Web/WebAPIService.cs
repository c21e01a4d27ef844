using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using PelraVan;
using UnityEngine;

namespace VelneZo.Web
{
	/// <summary>
	/// The transport of the API calls: POSTs a request body with WebAPI's headers and hands the
	/// status and answer to WebAPI, where isError() and response_text read them.
	/// </summary>
	public static class WebAPIService
	{
		/// <summary>
		/// headers null means WebAPI's own headers. With crypt set and WebAPI.CryptEnabled on, the
		/// body goes out enciphered and the answer is deciphered.
		/// </summary>
		public static IEnumerator POST(string url, string json, Dictionary<string, string> headers, bool crypt, Action callback = null)
		{
			crypt = crypt && WebAPI.CryptEnabled;
			byte[] body = crypt ? Encoding.UTF8.GetBytes(WebAPICipher.Encrypt(json)) : Encoding.UTF8.GetBytes(json);
			WWW www = new WWW(url, body, headers ?? WebAPI.Headers);
			yield return www;
			WebAPI.SetResponse(www, crypt);
			if (callback != null) {
				callback();
			}
		}
	}
}
