using UnityEngine;

namespace PelraVan.Generate {

/// <summary>ユーザーデータ</summary>
[System.Serializable]
public class UserPlayerData {
	[SerializeField]
	protected int gem_1;					// 宝石1
	[SerializeField]
	protected int gem_2;					// 宝石2
	[SerializeField]
	protected int gem_3;					// 宝石3
	[SerializeField]
	protected int gem_4;					// 宝石4
	[SerializeField]
	protected int gem_5;					// 宝石5
	[SerializeField]
	protected int gemPlatinum;					// プラチナ宝石
	[SerializeField]
	protected int coinTotal;					// 所持ゴールド
	[SerializeField]
	protected ScoutLevel scoutLevel = new ScoutLevel();	// スカウトレベル

	/// <summary>宝石1</summary>
	public int Gem_1
	{
		get{ return gem_1; }
		set{ gem_1 = value; }
	}
	/// <summary>宝石2</summary>
	public int Gem_2
	{
		get{ return gem_2; }
		set{ gem_2 = value; }
	}
	/// <summary>宝石3</summary>
	public int Gem_3
	{
		get{ return gem_3; }
		set{ gem_3 = value; }
	}
	/// <summary>宝石4</summary>
	public int Gem_4
	{
		get{ return gem_4; }
		set{ gem_4 = value; }
	}
	/// <summary>宝石5</summary>
	public int Gem_5
	{
		get{ return gem_5; }
		set{ gem_5 = value; }
	}
	/// <summary>プラチナ宝石</summary>
	public int GemPlatinum
	{
		get{ return gemPlatinum; }
		set{ gemPlatinum = value; }
	}
	/// <summary>所持ゴールド</summary>
	public int CoinTotal
	{
		get{ return coinTotal; }
		set{ coinTotal = value; }
	}
	/// <summary>スカウトレベル</summary>
	public ScoutLevel ScoutLevel
	{
		get{ return scoutLevel; }
		set{ scoutLevel = value; }
	}
}
}
