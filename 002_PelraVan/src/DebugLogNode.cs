using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// One row of the log viewer's list; a click on it opens the entry's details.
	/// </summary>
	public class DebugLogNode : MonoBehaviour
	{
		[SerializeField]
		UILabel _typeLabel;
		[SerializeField]
		UILabel _conditionLabel;
		[SerializeField]
		UIWidget _background;

		public UILabel TypeLabel { get { return _typeLabel; } }
		public UILabel ConditionLabel { get { return _conditionLabel; } }
		public UIWidget Background { get { return _background; } }
		public DebugLogData LogData { get; set; }

		/// <summary>Sent by NGUI when the row is clicked.</summary>
		void OnClick()
		{
			GetComponentInParent<DebugLogViewer>().OnNodeClick(this);
		}
	}
}
