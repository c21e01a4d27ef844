/*
 * Monster display sizes numbered from 0, so Normal is the default.
 */
namespace PelraVan
{
	public enum MonsterDisplayType {
		/// <summary>ノーマル</summary>
		Normal,
		/// <summary>大きい</summary>
		Large,
		/// <summary>小さい</summary>
		Small,
	}
}
