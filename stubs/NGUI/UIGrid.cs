// Stand-in for NGUI's UIGrid: a reposition asked for is done (and the flag cleared) on its next update.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public bool repositionNow;
	void Update() { repositionNow = false; }
}
