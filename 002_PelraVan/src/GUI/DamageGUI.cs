/*
 * Pools and plays damage number popups. Awake builds one stack per Type value, and PreLoadPopups
 * fills each stack with copies of the matching template in popups. SpawnPopup pops one copy, sets
 * its number and picks its label by compatibility, plays its tweens, and pushes it back when the
 * main tween finishes. The batch overload stores a callback that Update fires once no pooled popup
 * is active, so a caller can wait for a whole group.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace PelraVan.GUI
{
    [SceneName("DamageGUI")]
    public class DamageGUI : MonoBehaviour
    {
        /// <summary>
        /// Bundles the arguments of one SpawnPopup call for the batch overload; the defaults give
        /// number 0 and neutral compatibility 100.
        /// </summary>
        public class PopupParam
        {
            public PopupParam(Type type, Vector2 position, int number=0, int compatibility=100) 
            {
                this.type = type;
                this.position = position;
                this.number = number;
                this.compatibility = compatibility;
            }

            public Type type;
            public Vector2 position;
            public int number;
            public int compatibility;
        }

        /// <summary>
        /// The enum order is the index into popups and popupStacks, so the template array must
        /// follow this order.
        /// </summary>
        public enum Type
        {
            MISS,            		// ミス
            RECOVER,         		// 回復
            DAMAGE_PLAYER,   		// プレイヤー受けダメージ
            DAMAGE_ENEMY,    		// エネミー受けダメージ
            DAMAGE_CRITICAL_PLAYER,	// プレイヤー受けクリティカルダメージ
            DAMAGE_CRITICAL_ENEMY,	// エネミー受けクリティカルダメージ
            DAMAGE_SKILL_PLAYER,    // プレイヤー受けスキルダメージ
            DAMAGE_SKILL_ENEMY,		// エネミー受けスキルダメージ
            DAMAGE_SKILL_CRITICAL_PLAYER,	// プレイヤー受けクリティカルスキルダメージ
            DAMAGE_SKILL_CRITICAL_ENEMY,	// エネミー受けクリティカルスキルダメージ
        }

        #region  field

        [SerializeField] DamagePopup[] popups;
        [SerializeField] Transform popupParent;
        Stack<DamagePopup>[] popupStacks;
        /// <summary>
        /// Every preloaded popup, active or not; ActiveCount and Update scan this list.
        /// </summary>
        DamagePopup[] allPopups;
        /// <summary>
        /// Set by the batch SpawnPopup and cleared once Update has called it.
        /// </summary>
        System.Action callback;

        #endregion

        #region unity static function

        // タイプが与えられたときにクリティカルのタイプかどうか判断する
        public static bool PopTypeCriticalCheck(Type type)
        {
            switch (type)
            {
                case Type.DAMAGE_CRITICAL_PLAYER:
                case Type.DAMAGE_CRITICAL_ENEMY:
                case Type.DAMAGE_SKILL_CRITICAL_PLAYER:
                case Type.DAMAGE_SKILL_CRITICAL_ENEMY:
                    return true;
                default:
                    return false;
            }
        }
        
        #endregion

        #region public

        // 最大数を先に生成しておきます。
        // 最大数は対象者が重なりを考慮してそれに応じて与えそれ以上は生成しません。
        public void PreLoadPopups(int totalUsePopupCount)
        {
            // Needs the stacks built in Awake. With 4 per type and the ten Type values, this makes
            // 40 popups.
            allPopups = new DamagePopup[totalUsePopupCount * popupStacks.Length];
            int cnt = 0;
            for (int i = 0; i < popupStacks.Length; i++)
            {
                var stack = popupStacks[i];
                for (int j = 0; j < totalUsePopupCount; j++)
                {
                    GameObject child = NGUITools.AddChild(popupParent.gameObject, popups[i].gameObject);
                    child.SetActive(false);
                    // Copies are named with the type index, so the third type's copies end in
                    // "(2)".
                    child.name = string.Format("{0}({1})", popups[i].gameObject.name, i);
                    DamagePopup popup = child.GetComponent<DamagePopup>();
                    stack.Push(popup);
                    allPopups[cnt] = popup;
                    cnt++;
                }
            }
        }
        
        public void SpawnPopup(Type type, Vector2 position, int number=0, int compati=100)
        {
            // The pool for this type is exhausted, so the popup is dropped rather than queued.
            if (popupStacks[(int)type].Count == 0) {
                Debug.LogWarning("同時に出せるポップアップ上限数を超えたため呼び出し無効");
                return;
            }

            DamagePopup popup = popupStacks[(int)type].Pop();
            
            // MISS popups never receive a number or a compatibility.
            if (type != Type.MISS)
            {
                popup.SetCompatibility(compati);
                popup.Number = number;
            }

            if (PopTypeCriticalCheck(type))
            {
                // クリティカルだったら
                SOUND.PlaySE(SOUND.SE.SE_505, false);
            }
            
            popup.transform.localPosition = position;
            popup.gameObject.SetActive(true);
            // Returns this popup to its own type's stack when the main tween finishes; the
            // captured type picks the right stack.
            EventDelegate.Callback animCallback = () => {
                popup.gameObject.SetActive(false);
                popupStacks[(int)type].Push(popup);
            };
            popup.PlayAnimation(animCallback);
        }

        public void SpawnPopup(System.Action callback, params PopupParam[] popupArray)
        {
            // Replaces any pending callback. Popups dropped for a full pool never become active,
            // so they do not delay it.
            this.callback = callback;
            foreach(var param in popupArray)
            {
                SpawnPopup(param.type, param.position, param.number, param.compatibility);
            }
        }
        
        // アクティブなポップアップをカウントする（デバッグ・テスト用)
        public int ActiveCount
        {
            get
            {
                if (allPopups == null)
                {
                    return 0;
                }
                // Counts popups whose own active flag is on, regardless of their parents.
                return allPopups.Count(a => a.gameObject.activeSelf);
            }
        }

        #endregion

        #region override

        void Awake()
        {
            // 宣言と同時に生成しちゃうとAwakeで使う時に使えないので
            // ここで事前生成しておく
            int popupStackCount = System.Enum.GetValues(typeof(Type)).Length;
            popupStacks = new Stack<DamagePopup>[popupStackCount];
            for (int i = 0; i < popupStacks.Length; i++)
            {
                popupStacks[i] = new Stack<DamagePopup>();
            }
            // The template objects in popups are hidden only when a Startup singleton exists.
            if (Singleton<PelraVan.Startup>.ExistInstance) {
                foreach (var popup in popups) {
                    popup.gameObject.SetActive (false);
                }
            }
        }

        void Update()
        {
            // Checked every frame while a callback waits. It fires on the first frame in which no
            // preloaded popup is active, even if some of those popups came from an earlier call.
            if (callback != null)
            {
                bool end = true;
                foreach (var popup in allPopups)
                {
                    if (popup.gameObject.activeSelf)
                    {
                        end = false;break;
                    }
                }
                if (end)
                {
                    callback();
                    callback = null;
                }
            }
        }

        #endregion
    }
}
