/*
 * Shows a current value and, when a nonzero maximum is given, the maximum after a slash, using
 * NGUI labels.
 */
using UnityEngine;

namespace PelraVan
{
	public class BattleLabel : MonoBehaviour 
	{
		[SerializeField] UILabel nowLobel;
		[SerializeField] UILabel maxLobel;
		[SerializeField] UILabel slashLabel;

		public void Set(int now,int max)
		{
			nowLobel.text = now.ToString ();

			// A max of 0 means no maximum. For example, Set(5, 0) shows only 5, while Set(5, 20)
			// also shows the slash and 20.
			if (max == 0) 
			{
				maxLobel.gameObject.SetActive (false);
				slashLabel.gameObject.SetActive (false);

			} else 
			{
				maxLobel.gameObject.SetActive (true);
				slashLabel.gameObject.SetActive (true);
				maxLobel.text = max.ToString ();
			}


		}
	}
}
