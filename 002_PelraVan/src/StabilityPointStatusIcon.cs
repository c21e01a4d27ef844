using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The icon showing a unit's balance points.
	/// </summary>
	public class StabilityPointStatusIcon : MonoBehaviour
	{
		[SerializeField]
		UILabel _pointLabel;

		public void SetPoint(int point)
		{
			_pointLabel.text = point.ToString();
		}
	}
}
