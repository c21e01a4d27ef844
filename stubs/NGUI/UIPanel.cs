// Stand-in for NGUI's UIPanel: keeps its depth; nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public int depth { get; set; }
}
