namespace PelraVan
{
	/// <summary>
	/// Id 0, DisplayNo 1, Normal 2, with Id as the default.
	/// </summary>
	public enum TaskRewardTabDataSortType
	{
		Id,
		DisplayNo,
		Normal
	}
}
