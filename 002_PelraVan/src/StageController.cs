namespace PelraVan
{
	/// <summary>
	/// The battle stage's controller; exists while a battle runs.
	/// </summary>
	public class StageController : Singleton<StageController>
	{
	}
}
