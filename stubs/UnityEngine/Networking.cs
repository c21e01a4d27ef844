// Stand-in for UnityEngine.Networking (UnityWebRequest and its handlers): real HTTP requests made
// on a worker thread; Send() gives an AsyncOperation that a coroutine waits on.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		internal volatile bool m_done;
		public bool isDone { get { return m_done; } }
		internal override bool KeepWaiting { get { return !m_done; } }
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
		AsyncOperation m_operation;

		public UnityWebRequest(string url, string method) { m_url = url; m_method = method; }

		public static UnityWebRequest Get(string url) { return new UnityWebRequest(url, kHttpVerbGET) { downloadHandler = new DownloadHandlerBuffer() }; }

		public DownloadHandler downloadHandler { get; set; }
		public UploadHandler uploadHandler { get; set; }
		public bool isError { get; private set; }
		public string error { get; private set; }
		public long responseCode { get; private set; }
		public bool isDone { get { return m_operation != null && m_operation.isDone; } }

		public void SetRequestHeader(string name, string value) { m_headers[name] = value; }

		public AsyncOperation Send()
		{
			m_operation = new AsyncOperation();
			ThreadPool.QueueUserWorkItem(_ => { Run(); m_operation.m_done = true; });
			return m_operation;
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

		public void Dispose() { }
	}
}
