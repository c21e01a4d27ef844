using System;
using UnityEngine;
using PelraVan.GUI.Common;

namespace PelraVan.GUI.Quest
{
	/// <summary>The checks and the detail dialog the quest lists share.</summary>
	public static class QuestUtility
	{
		/// <summary>Multi play needs the Photon connection; without it the player is told so.</summary>
		public static void ShowDialogIfCantMultiPlay(MonoBehaviour component, Action callback)
		{
			MultiPlayManager manager = Singleton<SatMultiPlayManager>.Instance.MultiPlayManager;
			if (manager.ConnectedPhoton()) {
				callback();
				return;
			}
			global::PelraVan.Dialog.Instance.Show(null, MstData.Text[TextID.Q_MR_error_txt], new ButtonParam(MstData.Text[TextID.Q_D_ok], Button.Color.Type_3, () => {
				global::PelraVan.Dialog.Instance.Close();
			}));
		}

		/// <summary>A quest starts only with room in the monster box.</summary>
		public static void PlayerStatusCheckByButton(UserQuestData quest, Action callback, UserQuestBaseData baseData)
		{
			MainMenu.Instance.MonsterStockOverDialogController.CheckAndDialogDraw(callback);
		}

		public static void PlayerStatusCheckByDialog(UserQuestData quest, Action callback, UserQuestBaseData baseData)
		{
			MainMenu.Instance.MonsterStockOverDialogController.CheckAndDialogDraw(callback);
		}

		public static void DetailDialogOpenEvent(UserQuestData quest, DetailDialog dialog, Action onOk)
		{
			dialog.Setup(quest);
			EventDelegate.Set(dialog.OkButton.onClick, () => onOk());
			EventDelegate.Set(dialog.CloseButton.onClick, CloseDetailDialog);
			dialog.gameObject.SetActive(true);
		}

		/// <summary>Closes every detail dialog loaded (a screen that keeps its own after it closes leaves one behind).</summary>
		public static void CloseDetailDialog()
		{
			foreach (DetailDialog dialog in global::PelraVan.Dialog.Instance.GetComponentsInChildren<DetailDialog>(true)) {
				dialog.gameObject.SetActive(false);
			}
		}
	}
}
