// Stand-in for Unity's WWW: a real HTTP request (a POST when a body is given) or a local file read.
// The request completes in the constructor, so a run repeats exactly frame by frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, IDisposable
	{
		public WWW(string url) : this(url, null, null) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			responseHeaders = new Dictionary<string, string>();
			try
			{
				if (!url.StartsWith("http://") && !url.StartsWith("https://"))
				{
					bytes = File.ReadAllBytes(url.StartsWith("file://") ? url.Substring(7) : url);
					return;
				}
				var request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = postData != null ? "POST" : "GET";
				if (headers != null)
					foreach (var h in headers)
					{
						if (h.Key == "Content-Type") request.ContentType = h.Value;
						else if (h.Key == "User-Agent") request.UserAgent = h.Value;
						else request.Headers[h.Key] = h.Value;
					}
				if (postData != null)
					using (var s = request.GetRequestStream()) s.Write(postData, 0, postData.Length);
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				{
					foreach (string key in response.Headers.AllKeys) responseHeaders[key.ToUpperInvariant()] = response.Headers[key];
					responseHeaders["STATUS"] = "HTTP/1.1 " + (int)response.StatusCode + " " + response.StatusDescription;
					using (var s = response.GetResponseStream())
					using (var m = new MemoryStream()) { s.CopyTo(m); bytes = m.ToArray(); }
					if ((int)response.StatusCode >= 400) error = (int)response.StatusCode + " " + response.StatusDescription;
				}
			}
			catch (Exception e) when (e is WebException || e is IOException || e is UnauthorizedAccessException)
			{
				error = e.Message;
				bytes = new byte[0];
			}
		}

		public override bool keepWaiting { get { return false; } }
		public bool isDone { get { return true; } }
		public string error { get; private set; }
		public byte[] bytes { get; private set; }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public Dictionary<string, string> responseHeaders { get; private set; }

		public void Dispose() { }
	}
}
