// Stand-in for NGUI's UIEventListener: a click (the OnClick message) calls onClick with the object.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public VoidDelegate onClick;

	void OnClick() { if (onClick != null) onClick(gameObject); }
}
