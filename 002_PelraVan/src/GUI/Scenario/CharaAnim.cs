/*
 * Drives one scenario character's fade, focus colour, movement and mirroring through NGUI tweens.
 * Each action first records its target in a field and then, unless skip mode is on, plays the
 * matching tween. ApplyData replays the recorded state with zero durations, so the character can
 * be snapped to its last intended pose after skipping. The colour tween's value is pushed to every
 * child sprite each frame while that tween runs, and once more when it finishes.
 */
using UnityEngine;

namespace PelraVan.GUI.Scenario
{
	public class CharaAnim : MonoBehaviour
	{
		/// <summary>
		/// Filled by InitSpritesArray, which must run before any colour update; otherwise this is
		/// null.
		/// </summary>
		private UIBasicSprite[] _sprites;
		/// <summary>
		/// The fields from here to _isFocusIn are the last requested state, kept even in skip mode
		/// so that ApplyData can restore it.
		/// </summary>
		private Vector3 _position;
		private bool _isFlip;
		private bool _isFadeIn;
		private bool _isFocusIn;
		private bool _isSkipMode;

		[SerializeField]
		private Animator _animator;
		[SerializeField]
		private GameObject _animRoot;
		[SerializeField]
		private TweenAlpha _tweenAlpha;
		[SerializeField]
		private TweenPosition _tweenPosition;
		[SerializeField]
		private TweenColor _tweenColor;

		public Animator Animator
		{
			get { return _animator; }
		}

		public GameObject AnimRoot
		{
			get { return _animRoot; }
		}

		/// <summary>
		/// フェードイン
		/// </summary>
		/// <param name="time"></param>
		/// <param name="curve"></param>
		public void FadeIn(float time, AnimationCurve curve)
		{
			// The state is recorded before the skip check, so a skipped fade is still remembered.
			SetFadeData(true);
			if(_isSkipMode)
			{
				return;
			}

			_tweenAlpha.animationCurve = curve;
			_tweenAlpha.duration = time;
			// A zero time starts the tween at factor 1, so the character shows at once.
			_tweenAlpha.tweenFactor = Mathf.Approximately(time, 0) ? 1 : 0;
			_tweenAlpha.PlayForward();
		}

		/// <summary>
		/// フェードアウト
		/// </summary>
		/// <param name="time"></param>
		/// <param name="curve"></param>
		public void FadeOut(float time, AnimationCurve curve)
		{
			SetFadeData(false);
			if(_isSkipMode)
			{
				return;
			}

			_tweenAlpha.animationCurve = curve;
			_tweenAlpha.duration = time;
			// Fading out plays in reverse from factor 1 to 0. A zero time starts at 0, so the
			// character is hidden at once.
			_tweenAlpha.tweenFactor = Mathf.Approximately(time, 0) ? 0 : 1;
			_tweenAlpha.PlayReverse();
		}

		/// <summary>
		/// 色変更（強調ON）
		/// </summary>
		/// <param name="time"></param>
		/// <param name="curve"></param>
		public void FocusIn(float time, AnimationCurve curve)
		{
			SetFocusData(true);
			if(_isSkipMode)
			{
				return;
			}
			// Already fully focused, so nothing is replayed. FocusOut does the same check at
			// factor 0.
			if(_tweenColor.tweenFactor >= 1)
			{
				return;
			}

			_tweenColor.animationCurve = curve;
			_tweenColor.duration = time;
			_tweenColor.tweenFactor = Mathf.Approximately(time, 0) ? 1 : 0;
			_tweenColor.PlayForward();
		}

		/// <summary>
		/// 色変更（強調OFF）
		/// </summary>
		/// <param name="time"></param>
		/// <param name="curve"></param>
		public void FocusOut(float time, AnimationCurve curve)
		{
			SetFocusData(false);
			if(_isSkipMode)
			{
				return;
			}
			if(_tweenColor.tweenFactor <= 0)
			{
				return;
			}

			_tweenColor.animationCurve = curve;
			_tweenColor.duration = time;
			_tweenColor.tweenFactor = Mathf.Approximately(time, 0) ? 0 : 1;
			_tweenColor.PlayReverse();
		}

		/// <summary>
		/// 移動
		/// </summary>
		/// <param name="target"></param>
		/// <param name="time"></param>
		/// <param name="curve"></param>
		public void Move(Vector3 target, float time, AnimationCurve curve)
		{
			SetPositionData(target);
			if(_isSkipMode)
			{
				return;
			}

			_tweenPosition.animationCurve = curve;
			// The move starts from the current position, so an interrupted move continues from
			// wherever it stopped.
			_tweenPosition.SetStartToCurrentValue();
			_tweenPosition.to = target;
			_tweenPosition.duration = time;
			_tweenPosition.tweenFactor = Mathf.Approximately(time, 0) ? 1 : 0;
			_tweenPosition.PlayForward();
		}

		/// <summary>
		/// 左右を反転
		/// </summary>
		/// <param name="isFlip"></param>
		public void Flip(bool isFlip)
		{
			SetFlipData(isFlip);
			if(_isSkipMode)
			{
				return;
			}

			// Mirrors horizontally with an x scale of -1. Any other scale on _animRoot is replaced
			// by 1.
			_animRoot.transform.localScale = isFlip ? new Vector3(-1, 1, 1) : new Vector3(1, 1, 1);
		}

		/// <summary>
		/// 動作中か
		/// </summary>
		public bool IsAnimate
		{
			get
			{
				// The tweens count as running while their components are enabled.
				return _tweenAlpha.enabled || _tweenPosition.enabled || _tweenColor.enabled;
			}
		}

		/// <summary>
		/// SpriteRenderからSpriteの配列の一括初期化
		/// </summary>
		public void InitSpritesArray()
		{
			// Includes inactive children, so sprites enabled later are also recoloured.
			_sprites = GetComponentsInChildren<UIBasicSprite>(true);

			// 終了時に色を決定
			_tweenColor.tweenFactor = 1;
			// The tween stops updating once it finishes and LateUpdate then skips its work, so
			// this final call applies the end colour.
			_tweenColor.SetOnFinished( () =>
				{
					ColorUpdate();
				}
			);

		}

		/// <summary>
		/// 現在の場所をセットする
		/// </summary>
		/// <param name="position"></param>
		public void SetPositionData(Vector3 position)
		{
			_position = position;
		}

		/// <summary>
		/// 反転状態をセットする
		/// </summary>
		/// <param name="isFlip"></param>
		public void SetFlipData(bool isFlip)
		{
			_isFlip = isFlip;
		}

		/// <summary>
		/// フェードイン状態をセットする
		/// </summary>
		public void SetFadeData(bool isFadeIn)
		{
			_isFadeIn = isFadeIn;
		}

		/// <summary>
		/// フォーカス状態をセットする
		/// </summary>
		public void SetFocusData(bool isFocusIn)
		{
			_isFocusIn = isFocusIn;
		}

		/// <summary>
		/// スキップモードか
		/// </summary>
		public void SetSkipMode(bool isSkipMode)
		{
			_isSkipMode = isSkipMode;
		}

		/// <summary>
		/// 保存されているデータを反映させる
		/// </summary>
		public void ApplyData()
		{
			// Both curves span zero time, with key values of 1 and 0 respectively. Every call
			// below passes a zero duration, so each tween snaps to its end. Skip mode must be off
			// first, or these calls only record state again.
			AnimationCurve enableCurv = AnimationCurve.Linear(0, 1, 0, 1);
			AnimationCurve disableCurv = AnimationCurve.Linear(0, 0, 0, 0);
			Move(_position, 0, enableCurv);
			Flip(_isFlip);
			if(_isFadeIn)
			{
				FadeIn(0, enableCurv);
			}
			else
			{
				FadeOut(0, disableCurv);
			}
			if(_isFocusIn)
			{
				FocusIn(0, enableCurv);
			}
			else
			{
				FocusOut(0, disableCurv);
			}
			// Applies the colour directly, without waiting for a LateUpdate in which the tween is
			// enabled.
			ColorUpdate();
		}

		/// <summary>
		///  毎フレーム更新
		/// </summary>
		private void LateUpdate()
		{
			// TweenColor制御下にある時のみ色を反映
			if( !_tweenColor.enabled )
			{
				return;
			}

			ColorUpdate();
		}

		/// <summary>
		/// 色更新処理
		/// </summary>
		private void ColorUpdate()
		{
			// Every cached sprite gets the same colour: the tween's current value.
			int len = _sprites.Length;
			for(int i = 0;i < len;i++)
			{
				_sprites[i].color = _tweenColor.value;
			}

		}



	}
}
