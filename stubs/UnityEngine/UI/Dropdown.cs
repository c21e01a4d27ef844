// Stand-in for uGUI's Dropdown: holds its options and the chosen index; a change of the index raises
// onValueChanged.
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Dropdown : MonoBehaviour
	{
		public class OptionData
		{
			public OptionData(string text) { this.text = text; }
			public string text { get; set; }
		}

		int m_value;
		public Events.UnityEvent<int> onValueChanged = new Events.UnityEvent<int>();
		public List<OptionData> options { get; set; } = new List<OptionData>();

		public int value
		{
			get { return m_value; }
			set { if (m_value == value) return; m_value = value; onValueChanged.Invoke(value); }
		}
	}
}
