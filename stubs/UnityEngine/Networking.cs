// Stand-in for Unity's WWW and UnityEngine.Networking (UnityWebRequest and its handlers). WWW: a
// real HTTP request (a POST when a body is given) or a local file read, complete in the constructor,
// so a run repeats exactly frame by frame. UnityWebRequest: likewise, a real HTTP request made by
// Send(), which gives a finished AsyncOperation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		/// <summary>
		/// Fixed at true, unlike Unity, whose isDone stays false while the operation is still
		/// running. Here Send returns the operation only after its request has finished.
		/// </summary>
		public bool isDone { get { return true; } }
	}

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

		/// <summary>
		/// Does nothing. Unity's Dispose aborts a download that is still running and frees its
		/// native memory. Here the constructor has already closed the response.
		/// </summary>
		public void Dispose() { }
	}
}

namespace UnityEngine.Networking
{
	public class DownloadHandler
	{
		public string text { get; internal set; }
	}

	public class DownloadHandlerBuffer : DownloadHandler { }

	public class UploadHandler
	{
		internal byte[] m_data;
	}

	public class UploadHandlerRaw : UploadHandler
	{
		public UploadHandlerRaw(byte[] data) { m_data = data; }
	}

	public class UnityWebRequest : IDisposable
	{
		public const string kHttpVerbGET = "GET";
		public const string kHttpVerbPOST = "POST";

		readonly string m_url, m_method;
		readonly WebHeaderCollection m_headers = new WebHeaderCollection();

		public UnityWebRequest(string url, string method) { m_url = url; m_method = method; }

		public static UnityWebRequest Get(string url) { return new UnityWebRequest(url, kHttpVerbGET) { downloadHandler = new DownloadHandlerBuffer() }; }

		public DownloadHandler downloadHandler { get; set; }
		public UploadHandler uploadHandler { get; set; }
		public bool isError { get; private set; }
		public string error { get; private set; }
		public long responseCode { get; private set; }

		public void SetRequestHeader(string name, string value) { m_headers[name] = value; }

		public AsyncOperation Send()
		{
			Run();
			return new AsyncOperation();
		}

		void Run()
		{
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(m_url);
				request.Method = m_method;
				foreach (string name in m_headers)
					if (name == "Content-Type") request.ContentType = m_headers[name]; else request.Headers[name] = m_headers[name];
				if (uploadHandler != null || m_method == kHttpVerbPOST)
				{
					var data = uploadHandler != null ? uploadHandler.m_data : new byte[0];
					using (var s = request.GetRequestStream()) s.Write(data, 0, data.Length);
				}
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				{
					responseCode = (long)response.StatusCode;
					var text = new StreamReader(response.GetResponseStream()).ReadToEnd();
					if (downloadHandler != null) downloadHandler.text = text;
				}
			}
			catch (Exception e)
			{
				isError = true;
				error = e.Message;
			}
		}

		/// <summary>
		/// Does nothing. Unity's Dispose frees the request's native resources. Here Run has already
		/// closed its response.
		/// </summary>
		public void Dispose() { }
	}
}
