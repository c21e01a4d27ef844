using System;
using PelraVan.GUI.Common;

namespace PelraVan
{
	/// <summary>Tells the player when the server's date has changed since the menu was last checked.</summary>
	public class DateChangeChecker : Singleton<DateChangeChecker>
	{
		private DateTime checkedDate = DateTime.MinValue;

		public void CheckShowDialog()
		{
			DateTime today = UsrData.ServerTimeNow.Date;
			if (checkedDate != DateTime.MinValue && checkedDate != today) {
				Dialog.Instance.Show(null, MstData.Text[TextID.LO_date001], new ButtonParam(MstData.Text[TextID.Q_D_ok], Button.Color.Type_3, () => {
					Dialog.Instance.Close();
				}));
			}
			checkedDate = today;
		}
	}
}
