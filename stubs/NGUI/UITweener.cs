// Stand-in for NGUI's tweens (UITweener, TweenAlpha): a tween advances with Time.deltaTime from
// 'from' to 'to' over 'duration' seconds while it is enabled, through its animationCurve if set,
// and runs onFinished when it stops.
using System.Collections.Generic;
using UnityEngine;

public class UITweener : MonoBehaviour
{
	public float duration = 1f;
	public int tweenGroup;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	float m_factor;
	int m_direction = 1;

	public AnimationCurve animationCurve;
	public float tweenFactor { get { return m_factor; } set { m_factor = Mathf.Clamp01(value); OnUpdate(animationCurve != null ? animationCurve.Evaluate(m_factor) : m_factor); } }
	public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
	public virtual void SetStartToCurrentValue() { }

	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }
	public void Play(bool forward) { m_direction = forward ? 1 : -1; enabled = true; }
	public void ResetToBeginning() { tweenFactor = m_direction > 0 ? 0f : 1f; }

	void Update()
	{
		float step = duration > 0f ? Time.deltaTime / duration : 1f;
		tweenFactor = m_factor + step * m_direction;
		if ((m_direction > 0 && m_factor >= 1f) || (m_direction < 0 && m_factor <= 0f)) { enabled = false; EventDelegate.Execute(onFinished); }
	}

	protected virtual void OnUpdate(float factor) { }
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;
	public float value { get; set; } = 1f;
	protected override void OnUpdate(float factor)
	{
		value = from + (to - from) * factor;
		var widget = GetComponent<UIWidget>();
		if (widget != null) widget.color = new Color(widget.color.r, widget.color.g, widget.color.b, value);
	}
}
