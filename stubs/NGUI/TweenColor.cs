// Stand-in for NGUI's TweenColor: tweens the colour of the widget on its object, or its own value
// when there is none.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;
	Color m_value = Color.white;

	public Color value
	{
		get { var w = GetComponent<UIWidget>(); return w != null ? w.color : m_value; }
		set { m_value = value; var w = GetComponent<UIWidget>(); if (w != null) w.color = value; }
	}

	public override void SetStartToCurrentValue() { from = value; }
	protected override void OnUpdate(float f)
	{
		value = new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
	}
}
