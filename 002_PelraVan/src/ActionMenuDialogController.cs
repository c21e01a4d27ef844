/*
 * Drives the battle action menu dialog through the shared Dialog singleton. Load must finish as a
 * coroutine before Show, because Show uses the dialog that Load stores. The dialog's back button
 * is wired to this controller, which forwards to whichever callback the latest Show passed.
 */
namespace PelraVan
{
	using PelraVan.Battle;
	using UnityEngine;
	using System.Collections;
	using PelraVan.GUI.Dialog;
	using System;

	public class ActionMenuDialogController : MonoBehaviour
	{
		ActionMenuDialog _dialog;

		Action _backButtonFunc;

		public IEnumerator Load()
		{
			yield return null;

			yield return Singleton<Dialog>.Instance.Load<ActionMenuDialog>((gui) => 
			{
				_dialog = gui as ActionMenuDialog;
				_dialog.Setup();
				_dialog.BackButtonFunc = OnClickBackButton;
			});
		}

		public void Show(UnitBase unit, UIPanel unitIcon, 
		                 Action<ActionCollumn> select, 
		                 Action close, 
		                 Action backButton)
		{
			_backButtonFunc = backButton;
			// The back button is shown only when a callback was passed.
			_dialog.ShowSetup(new ActionMenuDialog.Param(unit, unitIcon, select, close, (_backButtonFunc != null)));
			Singleton<Dialog>.Instance.Show<ActionMenuDialog>(true);
		}

		public void Hide()
		{
			Singleton<Dialog>.Instance.BackPanel.EventListener.onClick = null;
			Singleton<Dialog>.Instance.Close<ActionMenuDialog>(null, false);
		}

		void OnDestroy()
		{
			if ( Singleton<Dialog>.ExistInstance ){
				Singleton<Dialog>.Instance.UnLoad<ActionMenuDialog>(null);
			}
		}

		void OnClickBackButton()
		{
			if ( _backButtonFunc == null ){
				return;
			}

			_backButtonFunc();
		}
	}
}
