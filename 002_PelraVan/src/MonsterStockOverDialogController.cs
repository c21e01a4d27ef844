using System;
using PelraVan.GUI.Common;

namespace PelraVan
{
	/// <summary>Before a quest: with the monster box full the player is told so, otherwise the quest goes on.</summary>
	public class MonsterStockOverDialogController
	{
		public void CheckAndDialogDraw(Action callback)
		{
			if (UsrData.MonsterCollection.Data.Count < UsrData.PlayerData.MonsterMax) {
				callback();
				return;
			}
			Dialog.Instance.Show(null, MstData.Text[TextID.Q_D_E_box], new ButtonParam(MstData.Text[TextID.Q_D_ok], Button.Color.Type_3, () => {
				Dialog.Instance.Close();
			}));
		}
	}
}
