/*
 * Cycles through registered TweenAlpha objects one at a time, cross-fading from the shown item to
 * the next one in list order every second and wrapping back to the first. Each time the coroutine
 * is started, the most recently added item is shown first at full alpha. Removals are only queued
 * and take effect at the next switch in UpdateUI, which fades out a removed item that is on
 * screen. The current in/out nodes are shared by the coroutine, UpdateUI and the completion check.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.GUI {
	/// <summary>
	/// 트위닝을 이용한 UI 교체에 사용합니다.
	/// </summary>
	public class IntervalObjSwitching : MonoBehaviour {
		//현재 실행중/줄지정된 트위너 정보
		private LinkedListNode<TweenAlpha> _nowInTargetNode;
        private LinkedListNode<TweenAlpha> _nowOutTargetNode;

		//트위닝 제어
		private Coroutine _coroutine;

		//등록된 트위너 정보
		LinkedList<TweenAlpha> _switchingList = new LinkedList<TweenAlpha>();
		LinkedListNode<TweenAlpha> _lastNode;

		//삭제 예정 트위너
		LinkedList<TweenAlpha> _removePlans = new LinkedList<TweenAlpha>();

		//트위너 추가
		public void AddObject(TweenAlpha target) {
			_lastNode = _switchingList.AddLast(target);
		}

		//트위너 삭제 예약
		public void RemoveObject(TweenAlpha target) {
			// Only queued; the item stays in the list until the next UpdateUI call processes the
			// queue.
			_removePlans.AddLast(target);
		}

		//트위닝 시작
		public void StartSwitching() {
            if (_coroutine == null) {
				if (_lastNode != null) {
					UpdateUI(null, _lastNode);
				}
				_coroutine = StartCoroutine(UpdateRoutine());
			}
		}

		//작동 초기화
		public void Reset() {
			foreach (var i in _switchingList) {
				i.gameObject.SetActive(false);
			}
			if (_coroutine != null) {
				StopCoroutine(_coroutine);
			}
			// With the handle cleared, Update starts a new coroutine on the next frame.
			_coroutine = null;
			_removePlans.Clear();
			_switchingList.Clear();
		}

        /* =============================================================================
        * Editor Event
        * ===========================================================================*/
        private void Update()
        {
            StartSwitching();
        }

        private void OnDisable()
        {
            // Dropping the handle lets Update start switching again once the object is re-enabled.
            _coroutine = null;
        }

        /* =============================================================================
        * IEnumerator
        * ===========================================================================*/

        private IEnumerator UpdateRoutine() {
			while (true) {
				yield return new WaitForSeconds(1);

                //UI 업데이트(자동 e.Next 지정)
                if (_nowInTargetNode != null && UpdateUI(_nowInTargetNode, _nowInTargetNode.Next)){

                    //완료될 때까지 대기
                    yield return new WaitUntil(CheckTweenFinish);
                }
			}
		}

        private bool UpdateUI(LinkedListNode<TweenAlpha> outTarget, LinkedListNode<TweenAlpha> inTarget) {
			if (_switchingList.Count == 0) {
				return false;
			}

			//이전에 실행중인 항목 비활성화
			if (_nowInTargetNode != null) {
				_nowInTargetNode.Value.gameObject.SetActive(false);
			}
			if (_nowOutTargetNode != null) {
				_nowOutTargetNode.Value.gameObject.SetActive(false);
			}

			//삭제 예약 항목 체크, 이수 현재 노드가 삭제대상이면 다음 노드로 설정
			if (_removePlans.Count > 0) {
				foreach (var i in _removePlans) {
                    // A removed target is replaced by its successor, or by null, which later wraps
                    // to the first item.
                    if (inTarget != null && inTarget.Value == i) {
                        inTarget = inTarget.Next;
                    }

					// An item still on screen is reactivated so that its reverse fade-out can be
					// seen.
					if ((_nowInTargetNode != null && _nowInTargetNode.Value == i) || (_nowOutTargetNode != null && _nowOutTargetNode.Value == i)) {
						i.gameObject.SetActive(true);
					}
					i.PlayReverse();
					_switchingList.Remove(i);
				}
				_removePlans.Clear();

				if (_switchingList.Count == 0) {
					return false;
				}
			}

            if (inTarget == null) {
				inTarget = _switchingList.First;
                // Only one item remains, so it stays shown without a tween, and returning false
                // skips the wait.
                if (inTarget == outTarget) {
                    //갱신 UI가 하나인 경우
                    inTarget.Value.gameObject.SetActive(true);
                    _nowInTargetNode = inTarget;
					_nowOutTargetNode = null;
                    return false;
                }
            }

			// This is the first show from StartSwitching: there is no outgoing item, so the target
			// is set to factor 1 and appears at full alpha.
			if (outTarget == null) {
                inTarget.Value.gameObject.SetActive(true);
                _nowInTargetNode = inTarget;

                inTarget.Value.tweenFactor = 1f;
				inTarget.Value.PlayForward();
                return false;
            }

            inTarget.Value.gameObject.SetActive(true);
            outTarget.Value.gameObject.SetActive(true);
			_nowInTargetNode = inTarget;
			_nowOutTargetNode = outTarget;

            // The incoming item fades up from 0 while the outgoing item fades down from 1;
            // returning true makes the routine wait for both.
            inTarget.Value.tweenFactor = 0f;
            outTarget.Value.tweenFactor = 1f;
			inTarget.Value.PlayForward();
			outTarget.Value.PlayReverse();

			return true;
		}

        private bool CheckTweenFinish()
        {
            return (_nowInTargetNode.Value.tweenFactor >= 1 && _nowOutTargetNode.Value.tweenFactor <= 0);
        }
    }
}
