// Stand-in for NGUI's UIGrid: lays its children out; nothing is drawn here, so a reposition (Reposition,
// or repositionNow, done and cleared on its next update) has nothing to do.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public bool repositionNow;
	public void Reposition() { }
	void Update() { repositionNow = false; }
}
