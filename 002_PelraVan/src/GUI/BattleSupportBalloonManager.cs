/*
 * Chooses one support balloon to show above a battle unit out of eight kinds, each tracked by a
 * BattleSupportShowData entry with a fixed priority. ShowSetType and HideSetType switch entries on
 * or off by bit mask, and TimeUpdate lets entries time out. Each of these paths ends in
 * SupportShowUpdate, which picks the winning type and hides losing entries marked once. Only when
 * the winner changes does it close the existing buttons and instantiate the prefab for the new
 * type. TimeUpdate also removes buttons that report IsRemove. Awake must run before any button is
 * built, since it fills the type-to-prefab dictionary.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using PelraVan.Battle;

namespace PelraVan.GUI
{
    // 吹き出し個別管理用
    public class BattleSupportBalloonManager : MonoBehaviour
    {
        // サポート表示用
        [SerializeField]
        private GameObject _nonePrefabs;
        [SerializeField]
        private GameObject _battleSuccessPrefab;
        [SerializeField]
        private GameObject _tumbleSuccessPrefab;
        [SerializeField]
        private GameObject _attackPrefab;
        [SerializeField]
        private GameObject _defencePrefab;
        [SerializeField]
        private GameObject _tumblePrefab;
        [SerializeField]
        private GameObject _immobilePrefab;
        [SerializeField]
        private GameObject _supportJustPrefab;

        // 攻撃！、防御！の枠用
        [SerializeField]
        private GameObject _attackFlamePrefab;
        [SerializeField]
        private GameObject _defenceFlamePrefab;

		[SerializeField]
		private GameObject _buttonNode;	// ボタンのルートノード

        //=========================================================================
        /// <summary>
        /// 初期化処理
        /// </summary>
        //=========================================================================
        private void Awake()
        {
            // Built here rather than at the field declaration because a field initializer cannot
            // read the instance's serialized prefab fields. ShowButton indexes this dictionary, so
            // Awake must have run before it.
            _supportPrefabList = new Dictionary<BattleSupportTypeBit, GameObject>()
            {
                {BattleSupportTypeBit.NONE, _nonePrefabs},
                {BattleSupportTypeBit.BATTLE_SUCCESS, _battleSuccessPrefab},
                {BattleSupportTypeBit.TUMBLE_SUCCESS, _tumbleSuccessPrefab},
                {BattleSupportTypeBit.ATTACK, _attackPrefab},
                {BattleSupportTypeBit.DEFENCE, _defencePrefab},
                {BattleSupportTypeBit.TUMBLE, _tumblePrefab},
                {BattleSupportTypeBit.IMMOBILE, _immobilePrefab},
                {BattleSupportTypeBit.SUPPORT_JUST, _supportJustPrefab}
            };
        }

        //=========================================================================
        /// <summary>
        /// 初期化セットアップ
        /// </summary>
        //=========================================================================
        public void Setup(GameObject unitObj)
        {
            // Resetting to NONE makes the next SupportShowUpdate treat any other winner as a
            // change. ShowSetType later replaces this target with its own argument.
            _nowShowType = BattleSupportTypeBit.NONE;
            _targetTransform = unitObj.transform;
        }

        //=========================================================================
        /// <summary>
        /// 表示全て削除
        /// </summary>
        //=========================================================================
        public void AllHide()
        {
            // NONE is left out of the mask. Update true redraws at once, so if another type was
            // shown, the NONE prefab is spawned in its place.
            HideSetType (
                BattleSupportTypeBit.BATTLE_SUCCESS
                | BattleSupportTypeBit.TUMBLE_SUCCESS
                | BattleSupportTypeBit.ATTACK
                | BattleSupportTypeBit.DEFENCE
                | BattleSupportTypeBit.TUMBLE
                | BattleSupportTypeBit.IMMOBILE
                | BattleSupportTypeBit.SUPPORT_JUST,
                true);
        }

        //=========================================================================
        /// <summary>
        /// ガイドフレーム削除
        /// </summary>
        //=========================================================================
        public void AllGuideFrameHide()
        {
            // Only guide frames are destroyed; the buttons and each entry's show state are left as
            // they are.
            AllCloseGuideFrame();
        }

        //=========================================================================
        /// <summary>
        /// 表示タイプの設定
        /// </summary>
        //=========================================================================
        public void ShowSetType(
            BattleSupportTypeBit type, 
            float time, 
            bool once,
            BattleSupportShowCheck checkData,
            Transform targetTransform,
            SupportManager.Mode mode = default(SupportManager.Mode))
        {
            // An entry is switched on when all of its bits are inside type, so one call can switch
            // on several kinds, such as ATTACK | DEFENCE. SupportShowUpdate still displays only
            // one of them.
            foreach (var data in _showData)
            {
                if (data == null)
                {
                    continue;
                }

                if ((type & data.ShowType) == data.ShowType)
                {
                    data.SupportShow (time, once, checkData);
                }
            }

            // Target and mode are stored after the entries change and before the refresh, so any
            // button built by that refresh uses these new values. A null target makes the refresh
            // return without doing anything.
            _targetTransform = targetTransform;

            _mode = mode;

            // 表示更新
            SupportShowUpdate ();
        }

        //=========================================================================
        /// <summary>
        /// 指定したタイプの表示を削除
        /// </summary>
        //=========================================================================
        public void HideSetType(BattleSupportTypeBit type, bool update = true)
        {
            foreach (var data in _showData)
            {
                if (data == null)
                {
                    continue;
                }

                if ((type & data.ShowType) == data.ShowType)
                {
                    data.SupportHide ();
                }
            }

            // Passing false here lets SupportShowUpdate hide entries without calling back into
            // itself.
            if (update == true)
            {
                // 表示更新
                SupportShowUpdate ();
            }
        }

        //=========================================================================
        /// <summary>
        /// サポート表示の更新処理
        /// </summary>
        //=========================================================================
        public void SupportShowUpdate()
        {
            // Nothing is drawn until Setup or ShowSetType has supplied a target.
            if (_targetTransform == null)
            {
                return;
            }

            // 最も優先順位が高いものを取得
            int priority = 0;
            // priority stays 0, so every flagged entry with Priority above 0 overwrites showType
            // and the last one in _showData wins. Because the array lists priorities in rising
            // order, that is the highest: with ATTACK(3) and TUMBLE(5) flagged, the result is
            // TUMBLE. With none flagged, the result stays NONE.
            BattleSupportTypeBit showType = BattleSupportTypeBit.NONE;
            foreach (var showData in _showData)
            {
                if (showData == null)
                {
                    continue;
                }

                // Every entry is first told it is hidden, so after the second pass only the
                // winning type is visible.
                showData.VisibleCallback (false);

                if (showData.ShowFlag == false)
                {
                    continue;
                }

                if (showData.Priority > priority)
                {
                    showType = showData.ShowType;
                    continue;
                }
            }

            // 1回きりの処理を落としておく
            foreach (var showData in _showData)
            {
                if (showData == null)
                {
                    continue;
                }
                
                // The winner is made visible, and every other entry marked once is switched off
                // instead of waiting for its turn. Passing false to HideSetType keeps this from
                // re-entering SupportShowUpdate.
                if (showData.ShowType == showType)
                {
                    showData.VisibleCallback (true);
                }
                else if(showData.OnceFlag == true)
                {
                    HideSetType (showData.ShowType, false);
                }
            }


            // 変化が無ければ処理を行わない
            if (_nowShowType == showType)
            {
                return;
            }

            _nowShowType = showType;

            // Old buttons are closed before the new one is built, so the list then holds only the
            // new button. This also runs when the new type is NONE, which spawns the NONE prefab.
            AllCloseButton (null);
            
            ShowButton (_nowShowType, _targetTransform, _mode);
        }

        //=========================================================================
        /// <summary>
        /// 時間経過で勝手に削除されるものを確認
        /// </summary>
        //=========================================================================
        public void TimeUpdate()
        {
            // 一度でも削除された場合
            bool isChange = false;

            // OnUpdate runs on every entry; isChange only records that at least one timed out, and
            // one refresh then covers them all.
            foreach (var showData in _showData)
            {
                if (showData == null)
                {
                    continue;
                }

                // 削除判定
                bool isTimeOut = showData.OnUpdate ();

                if (isChange == false && isTimeOut == true)
                {
                    isChange = true;
                }
            }

            if (isChange == true)
            {
                // 表示更新
                SupportShowUpdate ();
            }


            // ボタン関連の更新
            ButtonPhaseUpdate ();
        }

		//=========================================================================
		/// <summary>
		/// ボタンの展開
		/// </summary>
		//=========================================================================
		void ShowButton(BattleSupportTypeBit type, Transform target, SupportManager.Mode mode)
		{

			//ボタンの追加
			GameObject button = NGUITools.AddChild(_buttonNode, _supportPrefabList[type]);
			// type always comes from a single _showData entry, so the dictionary lookup above
			// finds one of the eight keys; a combined mask would throw KeyNotFoundException.
			button.transform.localPosition = Vector3.zero;
			
			var buttonController = button.GetComponent<SupportControlButton> ();
			
			buttonController.ShowSupport (target,type, mode);
			
			
			_buttonList.Add (buttonController);

            // ガイドフレーム表示
            GameObject guideFrame = null;            
            // The frame's scale tween lasts until the middle of the timing window. For example,
            // SupportJustStat 1.0 and SupportJustSpan 0.4 give 1.0 + 0.2 = 1.2.
            float timingHalf = MstData.BattleConstantData.SupportJustSpan * 0.5f;
            // フレーム表示が始まる時間
            float unitTimeing = MstData.BattleConstantData.SupportJustStat + timingHalf;

            if (type == BattleSupportTypeBit.ATTACK)
            {
                // The frame is placed at the local position of the first TweenScale found in the
                // button, so the button prefab needs one or this line throws. The frame also needs
                // TweenScale and TweenAlpha of its own.
                Vector3 pos = button.GetComponentInChildren<TweenScale>().gameObject.transform.localPosition;
                guideFrame = NGUITools.AddChild(button, _attackFlamePrefab);
                guideFrame.transform.localPosition = pos;
                guideFrame.GetComponent<TweenScale>().duration = unitTimeing;
                guideFrame.GetComponent<TweenAlpha>().duration = MstData.BattleConstantData.SupportHitTiming;
			} 
            else if (type == BattleSupportTypeBit.DEFENCE)
            {
                Vector3 pos = button.GetComponentInChildren<TweenScale>().gameObject.transform.localPosition;
                guideFrame = NGUITools.AddChild(button, _defenceFlamePrefab);
                guideFrame.transform.localPosition = pos;
                guideFrame.GetComponent<TweenScale>().duration = unitTimeing;
                guideFrame.GetComponent<TweenAlpha>().duration = MstData.BattleConstantData.SupportHitTiming;
            }

            // Only ATTACK and DEFENCE produce a frame; other types leave guideFrame null and add
            // nothing.
            if (guideFrame != null)
            {
                _guideFrameList.Add(guideFrame);
            }
		}
		
		//=========================================================================
		/// <summary>
		/// 全てのボタンの削除
		/// </summary>
		//=========================================================================
		void AllCloseButton(Action callback = null)
		{
			// Each button is hidden through HideSupport(true) and then dropped from the list;
			// frames in _guideFrameList are not touched here.
			if (_buttonList == null)
			{
				return;
			}
			
			foreach (SupportControlButton controler in _buttonList)
			{
				controler.HideSupport(true);
			}
			
			_buttonList.Clear ();
		}

        //=========================================================================
        /// <summary>
        /// ガイドフレームの全削除
        /// </summary>
        //=========================================================================
        void AllCloseGuideFrame()
        {
            if (_guideFrameList == null)
            {
                return;
            }

            foreach (GameObject frame in _guideFrameList)
            {
                // Frames that are already destroyed compare equal to null under Unity's overloaded
                // equality, so they are skipped; Clear then drops them as well.
                if (frame == null)
                {
                    continue;
                }
                Destroy(frame);
            }

            _guideFrameList.Clear();
        }
		
		//=========================================================================
		/// <summary>
		/// ボタンのフェーズアップデート
		/// </summary>
		//=========================================================================
		void ButtonPhaseUpdate()
		{
			//削除するボタンを検索する
			List<SupportControlButton> removeTarget = new List<SupportControlButton>();
			
			// Buttons are removed in a second loop because a List cannot be changed while foreach
			// walks it.
			foreach (SupportControlButton button in _buttonList)
			{
				if (button == null)
				{
					continue;
				}
				
				if (button.IsRemove == false)
				{
					continue;
				}
				
				// RemoveButton runs once for each button, since the button leaves _buttonList in
				// the loop below.
				button.RemoveButton();
				
				removeTarget.Add (button);
			}
			
			foreach (SupportControlButton button in removeTarget)
			{
				_buttonList.Remove (button);
			}
		}
		
        //=========================================================================
        /// <summary>
        /// 表示中のタイプBit
        /// </summary>
        //=========================================================================
        BattleSupportTypeBit _nowShowType = BattleSupportTypeBit.NONE;

        //=========================================================================
        /// <summary>
        /// 生成したボタン
        /// </summary>
        //=========================================================================
        List<SupportControlButton> _buttonList = new List<SupportControlButton>();

        //=========================================================================
        /// <summary>
        /// 表示対象のトランスフォーム
        /// ローカルの値に対して、設定されたトランスフォームを実行する。
        /// </summary>
        //=========================================================================
        Transform _targetTransform;
        
        //=========================================================================
        /// <summary>
        /// ボタン作成の際に必要なタイプ
        /// Netかローカル
        /// </summary>
        //=========================================================================
        SupportManager.Mode _mode;

		//=========================================================================
		/// <summary>
		/// タイプごとのデータ
		/// </summary>
		//=========================================================================
		BattleSupportShowData[] _showData = new BattleSupportShowData[]
		{
			new BattleSupportShowData (BattleSupportTypeBit.NONE,0),
			new BattleSupportShowData (BattleSupportTypeBit.BATTLE_SUCCESS,1),
			new BattleSupportShowData (BattleSupportTypeBit.TUMBLE_SUCCESS,2),
			new BattleSupportShowData (BattleSupportTypeBit.ATTACK,3),
			new BattleSupportShowData (BattleSupportTypeBit.DEFENCE,4),
			new BattleSupportShowData (BattleSupportTypeBit.TUMBLE,5),
			new BattleSupportShowData (BattleSupportTypeBit.IMMOBILE,6),
			new BattleSupportShowData (BattleSupportTypeBit.SUPPORT_JUST,7)
		};

		//=========================================================================
		/// <summary>
		/// タイプ別のプレハブのリスト
		/// </summary>
		//=========================================================================
		Dictionary<BattleSupportTypeBit,GameObject> _supportPrefabList = null;

        //=========================================================================
        /// <summary>
        /// ガイドフレームのリスト
        /// </summary>
        //=========================================================================
        List<GameObject> _guideFrameList = new List<GameObject>();
    }
}
