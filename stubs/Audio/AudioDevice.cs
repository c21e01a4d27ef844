// Stand-in for the sound middleware and the audio device under the game's sound layer (SOUND):
// nothing is heard; it keeps what plays (the current BGM and every call, in order) and logs it, so
// that a run can read it.
using System.Collections.Generic;
using UnityEngine;

public static class AudioDevice
{
	/// <summary>The BGM cue playing, or null.</summary>
	public static string Bgm { get; private set; }
	/// <summary>Every call, in order: "PlayBGM BGM_101 volume 1 fadeOut 0.1 fadeIn 0.5", "PlaySE SE_002", ...</summary>
	public static readonly List<string> Played = new List<string>();

	static void Record(string entry) { Played.Add(entry); Debug.Log("[Sound] " + entry); }

	public static void PlayBgm(string cue, float volume, float fadeOut, float fadeIn)
	{
		Bgm = cue;
		Record("PlayBGM " + cue + " volume " + volume + " fadeOut " + fadeOut + " fadeIn " + fadeIn);
	}
	public static void StopBgm(float fadeOut) { Bgm = null; Record("StopBGM fadeOut " + fadeOut); }
	public static void PlaySe(string cue, bool exclusive) { Record("PlaySE " + cue + (exclusive ? " exclusive" : "")); }
	public static void StopAll(float fadeOut) { Bgm = null; Record("StopAll fadeOut " + fadeOut); }
	public static void LoadCueSheet(string name) { Record("LoadCueSheet " + name); }
	public static void Reset() { Bgm = null; Played.Clear(); }
}
