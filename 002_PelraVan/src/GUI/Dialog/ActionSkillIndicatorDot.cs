using UnityEngine;

namespace PelraVan.GUI.Dialog
{
	/// <summary>
	/// One dot of a skill indicator: lit while its skill can be used, dim while it cools down or is sealed.
	/// </summary>
	public class ActionSkillIndicatorDot : MonoBehaviour
	{
		public enum ShowType
		{
			None,
			Usable,
			Unusable,
		}

		[SerializeField] GameObject _usable;
		[SerializeField] GameObject _unusable;

		public void SetShowType(ShowType showType)
		{
			_usable.SetActive(showType == ShowType.Usable);
			_unusable.SetActive(showType == ShowType.Unusable);
		}
	}
}
