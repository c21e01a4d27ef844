// Stand-in for NGUI's TweenPosition: tweens its object's local position.
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }

	public override void SetStartToCurrentValue() { from = value; }
	protected override void OnUpdate(float f) { value = from + (to - from) * f; }
}
