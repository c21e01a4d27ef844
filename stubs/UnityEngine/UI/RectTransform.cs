// Stand-in for Unity's RectTransform (the transform of a uGUI element): placed under a parent.
namespace UnityEngine
{
	public class RectTransform : Component
	{
		public void SetParent(Transform parent, bool worldPositionStays) { transform.SetParent(parent, worldPositionStays); }
	}
}
