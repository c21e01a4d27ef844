/*
 * Forwards clicks on two sonar buttons to their own events. SetActive shows exactly one of the
 * search-on and search-off objects. SetActive does not touch the buttons themselves, so which
 * button is clickable depends on how they sit under those objects.
 */
using UnityEngine;

namespace PelraVan.GuruguruScout
{
	/// <summary>
	/// ソナーボタン切り替え
	/// </summary>
	public class SonarButtonController : MonoBehaviour
	{
		#region Public Event.

		/// <summary>
		/// Both events start with empty handlers, so the click forwarders can invoke them without a
		/// null check.
		/// </summary>
		public event UnityEngine.Events.UnityAction OnClickEnabledButton = () => { };
		public event UnityEngine.Events.UnityAction OnClickDisabledButton = () => { };

		#endregion Public Event.

		#region Unity Editor.

		[SerializeField]
		private UIButton _enabledButton = null;

		[SerializeField]
		private UIButton _disabledButton = null;

		[SerializeField]
		private GameObject _searchOnObject = null;

		[SerializeField]
		private GameObject _searchOffbject = null;

		#endregion Unity Editor.

		#region Public methods.

		/// <summary>
		/// Set the active.
		/// </summary>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public void SetActive(bool isActive)
		{
			_searchOnObject.SetActive(isActive);
			// Always the opposite of the on object, so exactly one of the two is shown.
			_searchOffbject.SetActive(!isActive);
		}

		#endregion Public methods.

		#region Private methods.

		void Awake()
		{
			EventDelegate.Set(_enabledButton.onClick, OnClickEnabledButtonEvent);
			EventDelegate.Set(_disabledButton.onClick, OnClickDisabledButtonEvent);
		}

		void OnClickEnabledButtonEvent()
		{
			OnClickEnabledButton();
		}

		void OnClickDisabledButtonEvent()
		{
			OnClickDisabledButton();
		}

		#endregion Private methods.
	}
}
