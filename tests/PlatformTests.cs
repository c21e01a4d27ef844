using System;
using System.Collections.Generic;
using UnityEngine;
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
			Assert.Equal("30.00", fps.GetComponentInChildren<UILabel>().text);
		}

		[Fact]
		public void Permissions_are_refused_on_a_device_that_granted_none_and_a_request_reaches_the_plugin()
		{
			Assert.False(GuruguruPermission.isPermissionCamera());
			Assert.False(GuruguruPermission.isPermissionCameraroll());
			Assert.False(GuruguruPermissionRaw.isPermissionWriteExternalStorage());
			AndroidJavaObject.PluginCalls.Clear();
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
			back.RemoveEvent("dialog");
			Input.KeysDown.Add(KeyCode.Escape);
			try { Frames.Step(); } finally { Input.KeysDown.Clear(); }
			Assert.Equal(new[] { "dialog1" }, ran);
		}
	}
}
