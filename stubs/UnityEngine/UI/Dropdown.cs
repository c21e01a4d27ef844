// Stand-in for uGUI's Dropdown: holds its options and the chosen index.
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

		public List<OptionData> options { get; set; } = new List<OptionData>();
		public int value { get; set; }
	}
}
