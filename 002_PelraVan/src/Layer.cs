/*
 * Bit masks for Unity's 32 layers, each member being 1 shifted left by the index that LayerNum
 * gives under the same name, so members can be OR-ed into layer masks.
 */
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Unity標準レイヤー
	/// </summary>
	[System.Flags]
	public enum Layer {
		Default = 1 << 0,
		TransparentFX = 1 << 1,
		IgnoreRaycast = 1 << 2,
		/// <summary>
		/// The _LayerNN members fill unnamed layer slots, so each index keeps its own bit.
		/// </summary>
		_Layer03 = 1 << 3,
		Water = 1 << 4,
		UI = 1 << 5,
		_Layer06 = 1 << 6,
		_Layer07 = 1 << 7,

		FadeSystem = 1 << 8,        //FadeSystemProcess: 8		フェード系NGUI：GUICamFade(D11系に変更)
		FrontUI = 1 << 9,           //GUICamFront
		BackUI = 1 << 10,           //GUICamBack
		SkillMiniGame = 1 << 11,    //SkillMiniGameD16 盤面（光弾）のObject
		SkillMiniGame_UI = 1 << 12, //DialogGem盤面（光弾）表示UI
		SystemUI = 1 << 13,         //システム系のUI。エラー表示やロード画面など
		FadeUI = 1 << 14,           //画面のフェード用
		TMPUI = 1 << 15,            //TipsMessagePanel用 常に最前面に表示したいので

		UIBattle = 1 << 16,						// バトルUIレイヤー
		UIBattleEffectText = 1 << 17,			// バトルUI用レイヤー。バトル内に発生するエフェクトに対応するテキストを表示するために利用する.

		MonsterDetailDialog = 1 << 18,
		_Layer19 = 1 << 19,
		_Layer20 = 1 << 20,
		_Layer21 = 1 << 21,
		_Layer22 = 1 << 22,
		_Layer23 = 1 << 23,
		_Layer24 = 1 << 24,
		_Layer25 = 1 << 25,
		_Layer26 = 1 << 26,
		_Layer27 = 1 << 27,
		_Layer28 = 1 << 28,
		_Layer29 = 1 << 29,

		Closeup3D = 1 << 30,		// クローズアップ演出用.
		/// <summary>
		/// 1 &lt;&lt; 31 sets the sign bit of the int underlying type, so Closeup3D_BG is negative
		/// (int.MinValue).
		/// </summary>
		Closeup3D_BG = 1 << 31	// クローズアップ演出の背景用.
	}
}
