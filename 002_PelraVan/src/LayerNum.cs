/*
 * Unity layer indices 0 to 31, matching Layer member by member; the mask for index n is 1 << n.
 */
namespace PelraVan
{
	/// <summary>
	/// Unity標準レイヤー
	/// </summary>
	public enum LayerNum
	{
		/// <summary>
		/// These are index values, not masks: use them where Unity takes a layer number such as
		/// GameObject.layer, and use Layer values where it takes a mask.
		/// </summary>
		Default = 0,
		TransparentFX = 1,
		IgnoreRaycast = 2,
		_Layer03 = 3,
		Water = 4,
		UI = 5,
		_Layer06 = 6,
		_Layer07 = 7,

		FadeSystem = 8,        //FadeSystemProcess: 8		フェード系NGUI：GUICamFade(D11系に変更)
		FrontUI = 9,           //GUICamFront
		BackUI = 10,           //GUICamBack
		SkillMiniGame = 11,    //SkillMiniGameD16 盤面（光弾）のObject
		SkillMiniGame_UI = 12, //DialogGem盤面（光弾）表示UI
		SystemUI = 13,         //システム系のUI。エラー表示やロード画面など
		FadeUI = 14,           //画面のフェード用
		TMPUI = 15,            //TipsMessagePanel用 常に最前面に表示したいので

		UIBattle = 16,						// バトルUIレイヤー
		UIBattleEffectText = 17,			// バトルUI用レイヤー。バトル内に発生するエフェクトに対応するテキストを表示するために利用する.

		MonsterDetailDialog = 18,
		_Layer19 = 19,
		_Layer20 = 20,
		_Layer21 = 21,
		_Layer22 = 22,
		_Layer23 = 23,
		_Layer24 = 24,
		_Layer25 = 25,
		_Layer26 = 26,
		_Layer27 = 27,
		_Layer28 = 28,
		_Layer29 = 29,
	
		Closeup3D = 30,		// クローズアップ演出用.
		/// <summary>
		/// 31 is the last index Unity allows; the matching Layer member is negative.
		/// </summary>
		Closeup3D_BG = 31	// クローズアップ演出の背景用.
	}

}
