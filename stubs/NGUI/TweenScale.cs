// Stand-in for NGUI's TweenScale: scales its object from 'from' to 'to' as the tween advances.
using UnityEngine;

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;
	protected override void OnUpdate(float factor) { transform.localScale = from + (to - from) * factor; }
}
