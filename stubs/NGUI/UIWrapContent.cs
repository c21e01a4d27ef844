// Stand-in for NGUI's UIWrapContent: re-uses a scroll view's items; nothing scrolls here, so sorting only counts.
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public int Sorted { get; private set; }

	public void SortBasedOnScrollMovement() { Sorted++; }
}
