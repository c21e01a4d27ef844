// Stand-in for uGUI's InputField: holds its text; like Unity's default control it has a child
// "Text" (the Text that shows the input).
namespace UnityEngine.UI
{
	public class InputField : MonoBehaviour
	{
		public string text { get; set; } = "";

		void Awake()
		{
			if (transform.Find("Text") != null) return;
			var child = new GameObject("Text");
			child.transform.SetParent(transform, false);
			child.AddComponent<Text>();
		}
	}
}
