/*
 * Runs the tweeners under this object through an in phase, an optional looping phase and an out
 * phase, using one UIPlayTween added in Awake and pointed at a different tween group for each
 * phase. Awake caches every child tweener and disables it. StartAnimation plays group 1; when it
 * finishes, the caller's callback runs and group 2 plays if any cached tweener uses it.
 * StopAnimation plays group 3 and then invokes its own callback.
 */
namespace PelraVan.Animation {
    using System.Linq;
    using UnityEngine;
    
    public class TweenInOutAnimation : MonoBehaviour {
        private EventDelegate.Callback _startCallback;
        private EventDelegate.Callback _stopCallback;
        private UIPlayTween _playTween;
        private UITweener[] _cacheTweener;
        private bool _isInitialized;
        /// <summary>
        /// The values are tween group numbers matched against UITweener.tweenGroup, so tweeners
        /// must be set to these numbers.
        /// </summary>
        private enum Type {
            In = 1,
            Loop = 2,
            Out = 3,
        }
        public void StartAnimation(EventDelegate.Callback callback = null) {
            _startCallback = callback;
            Play(Type.In, CallbackEndInAnimation);
        }
        public void StopAnimation(EventDelegate.Callback callback = null) {
            _stopCallback = callback;
            Play(Type.Out, CallbackEndOutAnimation);
        }
        private void Play(Type type, EventDelegate.Callback callback = null) {
            // This runs before tweenGroup is reassigned, so it disables the previously playing
            // group, such as the loop group when stopping.
            Stop();
            this._playTween.tweenGroup = (int) type;
            // Clearing here keeps an earlier phase's finish callback from firing after a new phase
            // starts.
            this._playTween.onFinished.Clear();
            if (callback != null) {
                this._playTween.onFinished.Add(new EventDelegate(callback));
            }
            this._playTween.Play(true);
        }
        private void Stop() {
            foreach (var tweener in this._cacheTweener) {
                if (tweener.tweenGroup != this._playTween.tweenGroup) {
                    continue;
                }
                if (!tweener.enabled) {
                    continue;
                }
                tweener.enabled = false;
                tweener.onFinished.Clear();
            }
        }
        private void CallbackEndInAnimation() {
            if (_startCallback != null) {
                _startCallback();
            }
            if (this._cacheTweener.Any(a => a.tweenGroup == (int) Type.Loop)) {
                Play(Type.Loop);
            }
        }
        private void CallbackEndOutAnimation() {
            if (_stopCallback != null) {
                _stopCallback();
            }
        }
        private void Initialize() {
            if (_isInitialized) {
                return;
            }
            this._playTween = gameObject.AddComponent<UIPlayTween>();
            this._playTween.includeChildren = true;
            this._playTween.resetOnPlay = true;
            // Passing true also caches tweeners on inactive children.
            this._cacheTweener = GetComponentsInChildren<UITweener>(true);
            foreach (var tw in this._cacheTweener) {
                tw.enabled = false;
            }
            this._isInitialized = true;
        }
        private void Awake() {
            Initialize();
        }
    }
}
