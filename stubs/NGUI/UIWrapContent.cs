// Stand-in for NGUI's UIWrapContent: re-uses a scroll view's items; nothing scrolls here, so there is nothing to sort.
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public void SortBasedOnScrollMovement() { }
}
