// Stand-in for NGUI's NGUITools: AddChild copies a prefab under a parent; SetActive switches an object.
using UnityEngine;

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		var go = Object.Instantiate(prefab);
		go.transform.SetParent(parent.transform, false);
		go.transform.localPosition = Vector3.zero;
		go.layer = parent.layer;
		return go;
	}

	public static void SetActive(GameObject go, bool state) { go.SetActive(state); }
}
