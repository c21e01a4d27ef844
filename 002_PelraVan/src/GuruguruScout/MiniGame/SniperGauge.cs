/*
 * Switches a slider gauge between its normal and sniper-mode sprites and turns the sniper-mode
 * tween on or off. When the gauge value first reaches 1, SetGauge swaps only the sprite.
 * StartSniperMode also starts the tween. EndSniperMode restores the normal sprite, stops the tween
 * and resets the tint to white. Awake puts the gauge into the normal state.
 */
using UnityEngine;
namespace PelraVan.GuruguruScout.MiniGame
{
	/// <summary>
	/// スナイパーモードのゲージ
	/// </summary>
	public class SniperGauge : MonoBehaviour
	{
		#region Unity Editor.

		[SerializeField]
		private UISlider _gaugeSlider;
		[SerializeField]
		private UISprite _gaugeSprite;
		[SerializeField]
		private UITweener _sniperModeAnimation;

		const string NormalSpriteName = "HeartGaugeSlider_0";
		const string SniperModeSpriteName = "SlowGaugeSlider";

		#endregion Unity Editor.

		#region Public methods.

		/// <summary>
		/// スナイパーモード開始演出開始
		/// </summary>
		public void StartSniperMode()
		{
			_gaugeSprite.spriteName = SniperModeSpriteName;
			_sniperModeAnimation.enabled = true;
		}

		/// <summary>
		/// スナイパーモード終了演出
		/// </summary>
		public void EndSniperMode()
		{
			_gaugeSprite.spriteName = NormalSpriteName;
			_sniperModeAnimation.enabled = false;
			_gaugeSprite.color = Color.white;
		}

		/// <summary>
		/// ゲージの値をセットする
		/// </summary>
		/// <param name="value">0~1</param>
		public void SetGauge(float value)
		{
			float oldValue = _gaugeSlider.value;
			_gaugeSlider.value = value;
			// Only the step from below 1 up to exactly 1 swaps the sprite. Setting 1 again does
			// nothing, and the tween is not enabled here.
			if(_gaugeSlider.value == 1.0f && oldValue != 1.0f)
			{
				// スナイパーモード突入
				_gaugeSprite.spriteName = SniperModeSpriteName;
			}
		}

		#endregion Public methods.

		#region Private methods.

		void Awake ()
		{
			// 初期値は通常に戻しておく
			_gaugeSprite.spriteName = NormalSpriteName;
			_sniperModeAnimation.enabled = false;
		}



		#endregion Private methods.
	}
}
