namespace PelraVan.CommonList
{
	public static class MonsterIconUtility
	{
		/// <summary>A monster in use (on a team, lent as helper, on an expedition) cannot be picked.</summary>
		public static void CheckMonsterIconSelectOkStatus(MonsterIcon icon)
		{
			icon.SetEnabledButtonCollider(icon.StateTypeBit == 0);
		}
	}
}
