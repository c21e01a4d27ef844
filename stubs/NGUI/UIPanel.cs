// Stand-in for NGUI's UIPanel: it holds its depth, sorting order and render queue; nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public int depth { get; set; }
	public int sortingOrder { get; set; }
	public int startingRenderQueue { get; set; } = 3000;
	public void Refresh() { }
	public void RebuildAllDrawCalls() { }
}
