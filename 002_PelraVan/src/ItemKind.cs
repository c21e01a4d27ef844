/*
 * Item kinds with sparse codes: tens from 0 to 60, then 90 to 98, Monster at 999 and None at -1.
 */
namespace PelraVan
{
	/// <summary>アイテム種別
	/// 
	/// <seealso cref="MonsterBookListGUI.SortIcon"/>
	/// <seealso cref="MonsterBookListData"/>
	/// <seealso cref="MonsterBookRepository"/>
	/// <seealso cref="SortRequestData"/>
	/// </summary>
	public enum ItemKind {
		/// <summary>
		/// Because None is -1, default(ItemKind), which is 0, is Gold rather than None.
		/// </summary>
		None = -1,
		Gold = 0,
		PlatinumGem = 10,
		Gem = 20,
		Evolution = 30,
		PowerUp = 40,
		Personality = 50,
		QuestTicket = 60,
		Crystal = 90,
		FriendPoint = 91,
		SecretBook = 92,
		Egg = 93,
		Gacha = 94,
		Heart = 95,
		GachaGem = 96,
		Cartridge = 97,
		FavoriteFoods = 98,
		Monster = 999,
	}
}
