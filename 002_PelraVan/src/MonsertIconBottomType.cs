/*
 * What a monster icon shows at its bottom, with None at 0 and GuruguruLevel last at 15.
 */
namespace PelraVan
{
	/// <summary>モンスターアイコンの下部表示種別</summary>
	public enum MonsertIconBottomType {
		None,
		Level,
		Attack,
		Defense,
		Hp,
		Speed,
		Charisma,
		TiesValue,
		Pedigree,
		Cost,
		Rarity,
		Temperament,
		Race,
		Size,
		No,
		GuruguruLevel,
	}
}
