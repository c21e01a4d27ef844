// Stand-in for uGUI's InputField: holds its text (a change raises onValueChanged); like Unity's
// default control it has a child "Text" (the Text that shows the input).
namespace UnityEngine.UI
{
	public class InputField : MonoBehaviour
	{
		string m_text = "";
		public Events.UnityEvent<string> onValueChanged = new Events.UnityEvent<string>();

		public string text
		{
			get { return m_text; }
			set { if (m_text == value) return; m_text = value; onValueChanged.Invoke(value); }
		}

		void Awake()
		{
			if (transform.Find("Text") != null) return;
			var child = new GameObject("Text");
			child.transform.SetParent(transform, false);
			child.AddComponent<Text>();
		}
	}
}
