// Stand-in for NGUI's NGUITools: AddChild copies a prefab under a parent.
using UnityEngine;

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		var go = Object.Instantiate(prefab);
		go.transform.SetParent(parent.transform, false);
		return go;
	}
}
