// Stand-in for NGUI's UIScrollView: nothing is drawn, so there is no position to reset.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public void ResetPosition() { }
}
