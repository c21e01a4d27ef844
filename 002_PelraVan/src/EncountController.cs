namespace PelraVan
{
	/// <summary>
	/// The enemies met on the stage: a tap on one raises onClick.
	/// </summary>
	public class EncountController
	{
		public event System.Action<UnitController> onClick;

		public void OnClick(UnitController unit)
		{
			if (onClick != null) onClick(unit);
		}
	}
}
