/*
 * Loads scenario backgrounds from the "gui/scenario/res" asset bundle, shows them with colour
 * crossfades, hides them, and shakes them. Load must finish for a name before Show can use it.
 * Each load clones the _animBase panel, parents either a prefab instance or a UITexture built from
 * a texture under the clone, and files the result by formatted asset name. Show, Hide and
 * ColorChangeNowBackGround set up a TweenColor on the current entry and start one coroutine held
 * in _animateCoroutine. That coroutine waits for the tween to end, tidies up and calls the
 * callback. Shake uses its own coroutine slot, so it can run alongside a fade.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using AssetBundles;

using UnityEngine;

namespace PelraVan.GUI.Scenario
{
	[BundleName("gui/scenario/scenes")]
	public class BackGround : MonoBehaviour
	{
		/// <summary>
		/// Components of one loaded background. root is the cloned _animBase object. The tweens are
		/// taken from that clone. uiTexture is set only when the background came from a texture.
		/// </summary>
		public class Info
		{
			public GameObject root;
			public UIPanel panel;
			public TweenPosition tweenPosition;
			public TweenColor tweenColor;
			public UITexture uiTexture;
		}

		/// <summary>
		/// Public so callers can pass it to the Load and GetTexture overloads. Show always formats
		/// with ResourceFormat, so entries loaded with this format are reached only through
		/// GetTexture.
		/// </summary>
		public const string TitleResourceFormat = "ScenarioTitleBG_{0}";

		private const string BundleName = "gui/scenario/res";
		private const string ResourceFormat = "ScenarioBG_{0}";

		private AssetBundleLoadAssetOperation _loadOperation;
		/// <summary>
		/// Formatted name of the background on screen. Hide sets it to null. StopAnimateCoroutine
		/// reads null here as a hide in progress, and Show compares against it to detect a repeat
		/// of the same id.
		/// </summary>
		private string _nowDrawingBackGroundName;
		private Coroutine _animateCoroutine;
		private Coroutine _shakeCoroutine;
		/// <summary>
		/// Background that was current before the last Show. It stays visible one panel depth below
		/// the new one until the crossfade ends, then it is deactivated.
		/// </summary>
		private Info _beforeBackGround;
		private Info _nowBackGround;
		/// <summary>
		/// Keyed by formatted asset name. For example, id "3" with ResourceFormat gives the key
		/// "ScenarioBG_3".
		/// </summary>
		private Dictionary<string, Info> _backGroundList = new Dictionary<string, Info>();

		[SerializeField]
		private GameObject _backGroundListRoot;
		[SerializeField]
		private UIPanel _animBase;

		/// <summary>
		/// 背景をロードしてリストに追加する
		/// </summary>
		/// <param name="id"></param>
		/// <param name="callback"></param>
		public IEnumerator Load(string id, Action callback)
		{
			yield return Load(id, ResourceFormat, callback);
		}

		public IEnumerator Load(string id, string resourceFoemat, Action callback)
		{
			string assetName = string.Format(resourceFoemat, id);
			_loadOperation = AssetBundleManager.LoadAssetAsync(BundleName, assetName, typeof(GameObject));
			// The asset is looked for as a prefab first. A null result falls through to loading
			// the same name as a Texture2D.
			yield return new WaitUntil(_loadOperation.IsDone);
			GameObject asset = _loadOperation.GetAsset<GameObject>();
			// Counts LoadAssetAsync calls made on the bundle, so the loop below unloads it once
			// per load.
			int loadCount = 1;
			Info info = new Info();
			GameObject anim = Instantiate(_animBase.gameObject);
			Vector3 baseScale = anim.transform.localScale;
			// Setting transform.parent keeps the world transform and so alters localScale. The
			// cloned scale is restored after reparenting for that reason.
			anim.transform.parent = _backGroundListRoot.transform;
			anim.transform.localPosition = Vector3.zero;
			anim.transform.localScale = baseScale;
			// Kept inactive until Show or Hide activates it.
			anim.SetActive(false);
			info.root = anim;
			info.panel = anim.GetComponent<UIPanel>();
			info.tweenPosition = anim.GetComponent<TweenPosition>();
			info.tweenColor = anim.GetComponentInChildren<TweenColor>();
			info.tweenColor.value = Color.white;
			if(asset != null)
			{
				GameObject go = Instantiate(asset);
				go.transform.parent = anim.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
				// Dictionary.Add throws if this asset name was already loaded.
				_backGroundList.Add(assetName, info);
			}
			else
			{
				// Only this path fills uiTexture. A background loaded as a prefab has none, and the
				// wait coroutines then leave its colour alone.
				_loadOperation = AssetBundleManager.LoadAssetAsync(BundleName, assetName, typeof(Texture2D));
				yield return new WaitUntil(_loadOperation.IsDone);
				loadCount++;
				Texture2D texAsset = _loadOperation.GetAsset<Texture2D>();
				GameObject go = new GameObject(assetName);
				go.layer = anim.layer;
				UITexture tex = go.AddComponent<UITexture>();
				tex.mainTexture = texAsset;
				tex.width = texAsset.width;
				tex.height = texAsset.height;
				info.uiTexture = tex;
				go.transform.parent = anim.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
				_backGroundList.Add(assetName, info);
			}
			for(int i = 0; i < loadCount; ++i)
			{
				AssetBundleManager.UnloadAssetBundle(BundleName);
			}
			// Invoked without a null check, so a callback must be supplied.
			callback();
		}

		/// <summary>
		/// 指定した名前の背景テクスチャを取得する
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Texture GetTexture(string id, string resourceFormat)
		{
			// Throws if the name was never loaded. Needs an entry that came from a texture,
			// because prefab entries have no uiTexture.
			return _backGroundList[string.Format(resourceFormat, id)].uiTexture.mainTexture;
		}

		/// <summary>
		/// 演出中の背景の色を変更する
		/// </summary>
		/// <param name="time">時間</param>
		/// <param name="color">色</param>
		/// <param name="callback">コールバック関数</param>
		public void ColorChangeNowBackGround(float time, Color color, Action callback = null)
		{
			_nowBackGround.tweenColor.duration = time;
			_nowBackGround.tweenColor.SetStartToCurrentValue();
			_nowBackGround.tweenColor.to = new Color(color.r, color.g, color.b, 1);
			// A zero time starts the tween at its end, so the colour applies at once. Otherwise
			// the tween runs from the current value to the target, with alpha forced to 1.
			_nowBackGround.tweenColor.tweenFactor = Mathf.Approximately(0, time) ? 1 : 0;
			_nowBackGround.tweenColor.PlayForward();
			_animateCoroutine = StartCoroutine(ColorChangeCoroutine(callback));
		}

		/// <summary>
		/// 指定した背景を表示
		/// </summary>
		/// <param name="id">ID</param>
		/// <param name="time">時間</param>
		/// <param name="color">色指定</param>
		public void Show(string id, float time, Color color, Action callback = null)
		{
			//0が渡されていたら消す
			if(id.Equals("0"))
			{
				Hide(time, callback);
				return;
			}

			//パスを含めた名前の取得
			string name = string.Format(ResourceFormat, id);

			//同じものなら色を変えるだけで処理を終了する
			if(_nowDrawingBackGroundName == name)
			{
				ColorChangeNowBackGround(time, color, callback);
				return;
			}

			//エラーチェック
			if(_animateCoroutine != null)
			{
				StopCoroutine(_animateCoroutine);
				_animateCoroutine = null;
			}

			//現在の背景があれば設定しておく
			if(_nowBackGround != null)
			{
				// Only two backgrounds are kept visible, so any older one is switched off here.
				if(_beforeBackGround != null)
				{
					_beforeBackGround.root.SetActive(false);
				}
				// Snaps the outgoing background to its finished colour before it becomes the under
				// layer.
				_nowBackGround.tweenColor.tweenFactor = 1;
				_beforeBackGround = _nowBackGround;
			}
			_nowBackGround = _backGroundList[name];

			//必要な背景画像を表示する
			_nowBackGround.root.SetActive(true);
			_nowBackGround.tweenColor.duration = time;
			_nowBackGround.tweenColor.SetStartToCurrentValue();
			// The start keeps the current RGB but takes alpha 0, so the new background fades in
			// over the old one.
			_nowBackGround.tweenColor.from = new Color(_nowBackGround.tweenColor.from.r, _nowBackGround.tweenColor.from.g, _nowBackGround.tweenColor.from.b, 0);
			_nowBackGround.tweenColor.to = new Color(color.r, color.g, color.b, 1);
			_nowBackGround.tweenColor.tweenFactor = Mathf.Approximately(0, time) ? 1 : 0;
			_nowBackGround.tweenColor.PlayForward();
			// The incoming panel takes _animBase's depth, and the previous one sits one step
			// below, so the new one draws on top during the fade.
			_nowBackGround.panel.depth = _animBase.depth;
			if(_beforeBackGround != null)
			{
				_beforeBackGround.panel.depth = _nowBackGround.panel.depth - 1;
			}
			_animateCoroutine = StartCoroutine(ChangeCoroutine(callback));
			// The name is recorded only after the switch, so a later Show with the same id only
			// changes colour.
			_nowDrawingBackGroundName = name;
		}

		/// <summary>
		/// 背景を消す
		/// </summary>
		public void Hide(float time, Action callback = null)
		{
			// With nothing shown, the callback runs at once and no coroutine starts.
			if(_nowBackGround == null)
			{
				if(callback != null)
				{
					callback();
				}
				return;
			}

			//エラーチェック
			if(_animateCoroutine != null)
			{
				StopCoroutine(_animateCoroutine);
				_animateCoroutine = null;
			}

			//退場開始
			_nowBackGround.root.SetActive(true);
			_nowBackGround.tweenColor.duration = time;
			_nowBackGround.tweenColor.SetStartToCurrentValue();
			_nowBackGround.tweenColor.from = new Color(_nowBackGround.tweenColor.from.r, _nowBackGround.tweenColor.from.g, _nowBackGround.tweenColor.from.b, 0);
			// Fading out runs the tween in reverse, from full alpha at the current colour down to
			// alpha 0. A zero time starts at factor 0, so the background vanishes at once.
			_nowBackGround.tweenColor.to = new Color(_nowBackGround.tweenColor.value.r, _nowBackGround.tweenColor.value.g, _nowBackGround.tweenColor.value.b, 1);
			_nowBackGround.tweenColor.tweenFactor = Mathf.Approximately(0, time) ? 0 : 1;
			_nowBackGround.tweenColor.PlayReverse();
			_nowBackGround.panel.depth = _animBase.depth;
			_animateCoroutine = StartCoroutine(HideCoroutine(callback));
			// Clearing the name means a later Show of the same id plays a full fade-in instead of
			// only a colour change.
			_nowDrawingBackGroundName = null;
		}

		/// <summary>
		/// 背景を揺らす
		/// </summary>
		/// <param name="callback"></param>
		public void Shake(float time, bool isVertical, Action callback = null)
		{
			if(_shakeCoroutine != null)
			{
				StopCoroutine(_shakeCoroutine);
				_shakeCoroutine = null;
			}
			// Requires a current background. A zero time puts the tween at its end at once.
			_nowBackGround.tweenPosition.duration = time;
			_nowBackGround.tweenPosition.tweenFactor = Mathf.Approximately(0, time) ? 1 : 0;
			if(isVertical)
			{
				// The target is the current local position offset by 50 units on the chosen axis.
				_nowBackGround.tweenPosition.to = new Vector3(_nowBackGround.root.transform.localPosition.x, _nowBackGround.root.transform.localPosition.y + 50, _nowBackGround.root.transform.localPosition.z);
			}
			else
			{
				_nowBackGround.tweenPosition.to = new Vector3(_nowBackGround.root.transform.localPosition.x + 50, _nowBackGround.root.transform.localPosition.y, _nowBackGround.root.transform.localPosition.z);
			}
			_nowBackGround.tweenPosition.PlayForward();
			_shakeCoroutine = StartCoroutine(ShakeCoroutine(callback));
		}

		/// <summary>
		/// アニメーションをスキップする
		/// </summary>
		public void StopAnimateCoroutine()
		{
			if(_animateCoroutine != null)
			{
				StopCoroutine(_animateCoroutine);
				// A null name with a current background means a hide was running. The hide is
				// completed by hand: the background ends hidden and both references are cleared.
				if(_nowDrawingBackGroundName == null && _nowBackGround != null)
				{
					// A running hide ends with the background hidden.
					_nowBackGround.tweenColor.tweenFactor = 0;
					_nowBackGround.root.SetActive(false);
					_nowBackGround = null;
					_beforeBackGround = null;
					_animateCoroutine = null;
					return;
				}
				// Otherwise the show or colour change jumps to its end, and the outgoing
				// background is switched off. Stopping the coroutine means its callback is never
				// called.
				_nowBackGround.tweenColor.tweenFactor = 1;
				if(_beforeBackGround != null)
				{
					_beforeBackGround.root.SetActive(false);
				}
				_animateCoroutine = null;
			}
		}

		/// <summary>
		/// 演出終了を監視しつつ待機（色変更以外は何もしない）
		/// </summary>
		/// <param name="callback">コールバック関数</param>
		/// <returns></returns>
		private IEnumerator ColorChangeCoroutine(Action callback)
		{
			// The predicate runs each frame. It copies the tween's current colour onto the
			// texture, if there is one, and waits until the tween reaches its end.
			yield return new WaitUntil(
			() =>
			{
				if(_nowBackGround.uiTexture != null)
				{
					_nowBackGround.uiTexture.color = _nowBackGround.tweenColor.value;
				}
				return _nowBackGround.tweenColor.tweenFactor >= 1;
			});
			_animateCoroutine = null;

			//終了時コールバック呼び出し
			if(callback != null)
			{
				callback();
			}
		}

		/// <summary>
		/// 演出終了を監視しつつ待機（背景に対する処理）
		/// </summary>
		/// <param name="callback">コールバック関数</param>
		/// <returns></returns>
		private IEnumerator ChangeCoroutine(Action callback)
		{
			yield return new WaitUntil(
			() =>
			{
				if(_nowBackGround.uiTexture != null)
				{
					_nowBackGround.uiTexture.color = _nowBackGround.tweenColor.value;
				}
				return _nowBackGround.tweenColor.tweenFactor >= 1;
			});

			//演出が終わったら前の背景を消す
			if(_beforeBackGround != null)
			{
				// Runs only after the fade-in completes, so the old background stays visible
				// beneath until then.
				_beforeBackGround.root.SetActive(false);
			}
			_animateCoroutine = null;

			//終了時コールバック呼び出し
			if(callback != null)
			{
				callback();
			}
		}

		/// <summary>
		/// 演出終了を監視しつつ待機（背景を消す）
		/// </summary>
		/// <param name="callback">コールバック関数</param>
		/// <returns></returns>
		private IEnumerator HideCoroutine(Action callback)
		{
			yield return new WaitUntil(
			() =>
			{
				if(_nowBackGround.uiTexture != null)
				{
					_nowBackGround.uiTexture.color = _nowBackGround.tweenColor.value;
				}
				// Hide plays the tween in reverse, so completion here is factor 0, not 1.
				return _nowBackGround.tweenColor.tweenFactor <= 0;
			});

			//演出が終わったら表示を消す
			if(_nowBackGround != null)
			{
				_nowBackGround.root.SetActive(false);
				// Clearing both references makes the next Show start fresh, with no background
				// under it.
				_nowBackGround = null;
				_beforeBackGround = null;
			}
			_animateCoroutine = null;

			//終了時コールバック呼び出し
			if(callback != null)
			{
				callback();
			}
		}

		/// <summary>
		/// 演出終了を監視しつつ待機（揺らす演出）
		/// </summary>
		/// <param name="callback">コールバック関数</param>
		/// <returns></returns>
		private IEnumerator ShakeCoroutine(Action callback)
		{
			// Completion is judged by the forward factor reaching 1. A zero time is therefore done
			// on the first check.
			yield return new WaitUntil(() => _nowBackGround.tweenPosition.tweenFactor >= 1);
			_shakeCoroutine = null;

			//終了時コールバック呼び出し
			if(callback != null)
			{
				callback();
			}

		}

	}
}
