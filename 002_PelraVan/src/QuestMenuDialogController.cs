using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// The battle's pause menu: a continue button that closes it and a retire button.
	/// </summary>
	public class QuestMenuDialogController : MonoBehaviour
	{
		[SerializeField]
		GameObject _content;
		[SerializeField]
		UIButton _continueButton;
		[SerializeField]
		UIButton _retireButton;

		public void Show(Action onContinue, Action onRetire)
		{
			EventDelegate.Set(_continueButton.onClick, () => { Hide(); onContinue(); });
			EventDelegate.Set(_retireButton.onClick, () => onRetire());
			_content.SetActive(true);
		}

		public void Hide()
		{
			_content.SetActive(false);
		}
	}
}
