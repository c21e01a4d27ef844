using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>The count of a monster list: how many of how many.</summary>
	public class MonsterNum : MonoBehaviour
	{
		[SerializeField]
		protected UILabel numLabel;

		public void Set(bool visible, int num, int max)
		{
			gameObject.SetActive(visible);
			numLabel.text = num + "/" + max;
		}
	}
}
