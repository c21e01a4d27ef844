// Stand-in for NGUI's UIPlayTween: plays the tweens of one group on its object (and children),
// and runs onFinished once they have all finished.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
	public int tweenGroup;
	public bool includeChildren;
	public bool resetOnPlay;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	UITweener[] m_playing = new UITweener[0];

	public void Play(bool forward)
	{
		m_playing = GetComponentsInChildren<UITweener>(true).Where(t => t.tweenGroup == tweenGroup && (includeChildren || t.gameObject == gameObject)).ToArray();
		foreach (var t in m_playing)
		{
			if (resetOnPlay) t.tweenFactor = forward ? 0f : 1f;
			EventDelegate.Remove(t.onFinished, OnTweenFinished);
			EventDelegate.Add(t.onFinished, OnTweenFinished);
			t.Play(forward);
		}
		if (m_playing.Length == 0) EventDelegate.Execute(onFinished);
	}

	void OnTweenFinished()
	{
		if (m_playing.Length > 0 && m_playing.All(t => !t.enabled)) { m_playing = new UITweener[0]; EventDelegate.Execute(onFinished); }
	}
}
