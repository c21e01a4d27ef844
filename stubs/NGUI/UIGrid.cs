// Stand-in for NGUI's UIGrid: lays its children out; nothing is drawn here, so Reposition has nothing to do.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public void Reposition() { }
}
