using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelraVan.Tests
{
	/// <summary>Starts the game's scenes through the Unity stand-in, as the Launcher does.</summary>
	public abstract class Game : IDisposable
	{
		protected readonly List<string> Log = new List<string>();

		protected Game()
		{
			Frames.Reset();
			// Each test starts with a fresh user, as after a new login.
			typeof(UsrData).GetField("s_Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, new UsrData());
			Application.logMessageReceived += OnLog;
		}

		void OnLog(string condition, string stackTrace, LogType type) { Log.Add(type + ": " + condition); }

		/// <summary>Loads the scene named after the class and runs its first frame; gives its root behaviour.</summary>
		protected static T LoadScene<T>() where T : MonoBehaviour
		{
			SceneManager.LoadScene(typeof(T).Name);
			Frames.Step();
			return GameObject.Find(typeof(T).Name).GetComponent<T>();
		}

		protected static int FreePort()
		{
			var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			probe.Start();
			int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		/// <summary>The game server's stand-in on a free port, WebAPI pointed at it as the launch settings would.</summary>
		protected static GameServer.Server StartServer()
		{
			int port = FreePort();
			WebAPI.APIENDPOINT = "http://127.0.0.1:" + port + "/api/";
			WebAPI.CryptEnabled = false;
			return new GameServer.Server(port).Start();
		}

		public void Dispose()
		{
			Application.logMessageReceived -= OnLog;
			Frames.Reset();
		}
	}
}
