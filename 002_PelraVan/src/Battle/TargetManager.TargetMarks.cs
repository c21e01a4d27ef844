using System.Linq;

namespace PelraVan.Battle
{
	public partial class TargetManager
	{
		/// <summary>
		/// Redraws the marks from selectTargets: each enemy some player targets shows its mark with
		/// those players' tags; the others hide theirs.
		/// </summary>
		private void UpdateTarget()
		{
			foreach (var pair in _targetMarkViews)
			{
				var players = selectTargets.Where(a => a.Value != null && a.Value.UnitIndex == pair.Key).Select(a => a.Key).ToList();
				pair.Value.ClearPlayerTag();
				foreach (var player in players)
				{
					pair.Value.AddPlayerTag(player);
				}
				if (players.Count == 0 && pair.Value.IsTargetting)
				{
					pair.Value.Hide();
				}
				else if (players.Count > 0 && !pair.Value.IsTargetting)
				{
					pair.Value.Show(selectTargets[players[0]].UnitController.Center);
				}
			}
		}
	}
}
