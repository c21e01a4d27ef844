namespace PelraVan
{
	/// <summary> 難易度種別. 使用箇所多数のため直値のまま
	/// </summary>
	public enum DifficaltyKind
	{
		/// <summary>
		/// Only Easy is explicit; inserting a member shifts Normal and Hard.
		/// </summary>
		Easy = 0,
		Normal,
		Hard,
	}
}
