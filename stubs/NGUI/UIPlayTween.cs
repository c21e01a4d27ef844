// Stand-in for NGUI's UIPlayTween: plays the tweens of one group on its object (and children) and
// runs onFinished once none of them is playing, at once when the group has none.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
	public int tweenGroup;
	public bool includeChildren;
	public bool resetOnPlay;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	UITweener[] m_playing;

	public void Play(bool forward)
	{
		m_playing = GetComponentsInChildren<UITweener>(true)
			.Where(t => t.tweenGroup == tweenGroup && (includeChildren || t.gameObject == gameObject)).ToArray();
		foreach (var t in m_playing)
		{
			if (resetOnPlay) t.tweenFactor = forward ? 0f : 1f;
			t.Play(forward);
		}
		if (m_playing.Length == 0) Finish();
	}

	void Update()
	{
		if (m_playing != null && m_playing.All(t => !t.enabled)) Finish();
	}

	void Finish()
	{
		m_playing = null;
		EventDelegate.Execute(onFinished);
	}
}
