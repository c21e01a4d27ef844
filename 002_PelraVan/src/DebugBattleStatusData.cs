using PelraVan.Battle;

namespace PelraVan
{
	/// <summary>
	/// A status ailment the debug battle page can add to a unit, under the name it shows.
	/// </summary>
	public class DebugBattleStatusData
	{
		public string StatusName { get; private set; }
		public StatusAilment StatusAilment { get; private set; }

		public DebugBattleStatusData(string statusName, StatusAilment statusAilment)
		{
			StatusName = statusName;
			StatusAilment = statusAilment;
		}
	}
}
