/*
 * Item stat types with set values: None is 0, and Attack through Hp are 1 to 4.
 */
namespace PelraVan
{
	/// <summary>Item増減ステータスタイプ.</summary>
	public enum ItemParamType
	{
		None = 0,
		Attack = 1,
		Defence = 2,
		Speed = 3,
		Hp = 4,
	}
}
