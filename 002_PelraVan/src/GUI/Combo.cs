/*
 * Shows the battle combo counter, plus a text effect on round combo counts. SetComboManager
 * subscribes OnModifier to the manager's modifierCallback, and each call reads the current combo.
 * At zero the counter is hidden; otherwise it is shown with a scale tween and particles, and
 * CheckComboEffect decides whether the Animator text effect plays. ShowComboEffect picks one of
 * three effect tiers by combo size and writes the clamped two-digit count into that tier's labels.
 * A coroutine then waits for the InOut layer to finish and switches MatchRenderQueue off again,
 * while IsJust is a one-shot flag that lowers the count used for the round-number check.
 */
using UnityEngine;
using System.Collections;

namespace PelraVan.GUI
{
    [SceneName("Combo")]
    public class Combo : MonoBehaviour
    {
        [SerializeField] GameObject comboObject;    // コンボを全て含んだオブジェクト
        [SerializeField] UILabel number;                // 数字
        [SerializeField] UISprite title;                // 文字
        [SerializeField] UIPanel panel;               // Drawcall描く用ぽい

        [SerializeField] TweenScale tweenScale;     // ばーんと拡大するtween
        [SerializeField] ParticleSystem _comboCounterEffect;
        PelraVan.Battle.SupportManager manager;
        [SerializeField] ComboTimeLimitGauge timeLimitGauge;    // コンボチャンスゲージ

        /// <summary>
        /// 文字だよ演出に使うもろもろ
        /// </summary>
        [SerializeField] Animator textEffectAnim;                           // 演出Anim
        /// <summary>
        /// Both label arrays and particleSystem are indexed by TextEffectType, so each needs at
        /// least three entries, in Standard, Value, Deluxe order.
        /// </summary>
        [SerializeField] UILabel[] textEffectLabel01, textEffectLabel10;    // 演出Label (演出種類毎に配列番号で分岐)
        [SerializeField] ParticleSystem[] particleSystem;                           // パーティクルシステム (演出種類毎に)
        [SerializeField] MatchRenderQueue matchRenderQueue;                             // 文字演出のレンダーキューをComboのそれに合わせる
        TextEffectType textEffectType;                                          // text演出の種類
        Coroutine waitAnimation;                                                        // TextEffectAnimの終了待ち
        private int combo;
        /// <summary>
        /// The count used for the round-number check; it is one less than combo while IsJust is
        /// set.
        /// </summary>
        private int judgmentCombo;
        private bool isJust;

        public Combo()
        {
            
        }

        /// <summary>
        /// Calling this again without ResetComboManager leaves the earlier subscription in place
        /// alongside the new one.
        /// </summary>
        public void SetComboManager(PelraVan.Battle.SupportManager manager)
        {
            this.manager = manager;
            this.manager.modifierCallback += this.OnModifier;
        }

        public void ResetComboManager()
        {
            manager.modifierCallback -= this.OnModifier;
            manager = null;
        }

        void Start()
        {
            // The serialized panel is replaced by the UIPanel found on this object, so that
            // component must be present.
            panel = GetComponent<UIPanel>();

            panel.RebuildAllDrawCalls();
            HideCombo();

            textEffectAnim.gameObject.SetActive(false);
            // Render queue matching stays off until a Deluxe effect turns it on.
            matchRenderQueue.IsUpdate = false;
        }
        void Update()
        {
        }
        void OnDestroy()
        {
            if (this.manager != null) {
                this.manager.modifierCallback -= this.OnModifier;
            }
            // まずありえない。念のためのおまじない。
            textEffectAnim = null;
            waitAnimation = null;
            particleSystem = null;
        }

        public void OnModifier()
        {
            combo = manager.GetCombo();
            // Example: with IsJust set and the manager at 21, combo is 21 and judgmentCombo is 20,
            // so with a step of 10 CheckComboEffect plays the effect on 21.
            judgmentCombo = this.isJust ? manager.GetCombo() - 1 : manager.GetCombo();
            this.number.text = combo.ToString();

            if (manager.GetCombo () == 0)
            {
                HideCombo ();
            }
            else
            {
                ShowCombo (true, true);
            }
        }

        public bool IsJust
        {
            get
            {
                return this.isJust;
            }
            set
            {
                this.isJust = value;
            }
        }

        public void SetPosition(Vector2 position)
        {
            comboObject.transform.localPosition = position;
        }

        public void ShowCombo(bool numberDraw = true, bool titleDraw = true)
        {
            // The root stays on if either part is drawn, while each child is toggled on its own.
            NGUITools.SetActive(comboObject, numberDraw || titleDraw);
            NGUITools.SetActive(number.gameObject, numberDraw);
            NGUITools.SetActive(title.gameObject, titleDraw);

            tweenScale.enabled = true;
            // Resetting before playing makes every hit restart the scale-up from its first frame.
            tweenScale.ResetToBeginning();
            tweenScale.PlayForward();
            _comboCounterEffect.Play();

            CheckComboEffect();
        }

        public void HideCombo()
        {
            // Also zeroes both counts and clears IsJust, so the next show starts from zero.
            comboObject.SetActive(false);
            this.combo = 0;
            this.judgmentCombo = 0;
            this.isJust = false;
        }

        #region combo演出
        /// <summary>
        /// 演出レイヤー
        /// </summary>
        enum TextEffectAnimLayer
        {
            BaseLayer = 0,
            InOut,
        }

        enum TextEffectType
        {
            Standard = 0,
            Value,
            Deluxe,
        }

        /// <summary>
        /// コンボ数がキリが良い数値の時に演出
        /// </summary>
        private void CheckComboEffect()
        {
            // With ComboFxStep at 10 and judgmentCombo at 20, remainder is 0 and the effect plays;
            // the first hit always plays it as well.
            int remainder = this.judgmentCombo % MstData.BattleConstantData.ComboFxStep;

            if( this.judgmentCombo == 1 )
            {
                // コンボ演出再生
                ShowComboEffect();
            }
            //ComboFxStepの倍数か？
            else if( remainder == 0 )
            {
                // コンボ演出再生
                ShowComboEffect();
            }
			else if (combo % MstData.BattleConstantData.ComboFxStep == 0) {

				// コンボ演出再生
				ShowComboEffect ();
			}
            // Cleared after every check, so IsJust affects only the next change that shows the
            // counter.
            this.isJust = false;
        }

        private void ShowComboEffect()
        {
            // The object is activated first, since an Animator on an inactive object does not play
            // states.
            textEffectAnim.gameObject.SetActive(true);

            // InOut
            textEffectAnim.Play("comboMsg_In", (int)TextEffectAnimLayer.InOut, 0f);

            // emitter
            if (combo <= MstData.BattleConstantData.ComboFxMax_1)
            {
                // 通常
                textEffectType = TextEffectType.Standard;
                // Tiers: a combo up to ComboFxMax_1 plays Standard, up to ComboFxMax_2 plays
                // Value, and anything higher plays Deluxe. Each state restarts at time 0.
                textEffectAnim.Play("r1", (int)TextEffectAnimLayer.BaseLayer, 0f);
            }
            else if (combo > MstData.BattleConstantData.ComboFxMax_1 && combo <= MstData.BattleConstantData.ComboFxMax_2)
            {
                // 中
                textEffectType = TextEffectType.Value;
                textEffectAnim.Play("r2", (int)TextEffectAnimLayer.BaseLayer, 0f);
            }
            else
            {
                // 大
                textEffectType = TextEffectType.Deluxe;
                textEffectAnim.Play("r3", (int)TextEffectAnimLayer.BaseLayer, 0f);
            }

            // 100コンボ以上ならアニメ変更
            if (combo >= 100)
            {
                // This replaces the base-layer state chosen above but keeps textEffectType, so the
                // tier's labels and particles are still used.
                textEffectAnim.Play("r3_over99", (int)TextEffectAnimLayer.BaseLayer, 0f);
            }

            // 数値セット
            SetComboText(combo);

            // Plays the particle system of the tier picked above.
            particleSystem[(int)textEffectType].Play();

            if( textEffectType == TextEffectType.Deluxe )
            {
                // Only Deluxe turns render queue matching on; EndAnimation turns it off when the
                // InOut animation ends.
                matchRenderQueue.IsUpdate = true;
            }

            // The handle is kept so EndAnimation can stop this coroutine.
            waitAnimation = StartCoroutine(WaitAnimation());
        }

        private IEnumerator WaitAnimation()
        {
            AnimatorStateInfo stateInfo;

            do
            {
                yield return new WaitForEndOfFrame();
                // Checked at the end of each frame until the current state on the InOut layer
                // reaches normalized time 1, meaning it has played through once.
                stateInfo = textEffectAnim.GetCurrentAnimatorStateInfo((int)TextEffectAnimLayer.InOut);
            }
            while (stateInfo.normalizedTime < 1f);

            EndAnimation();
        }

        private void EndAnimation()
        {
            StopCoroutine(waitAnimation);
            matchRenderQueue.IsUpdate = false;
        }

        //--- 数値系
        private void SetComboText(int combo)
        {
            // Only two digits are shown, so counts of 100 or more display as 99. For example, 7
            // gives tens "" and ones "7", 42 gives "4" and "2", and 125 gives "9" and "9".
            if (combo >= 100)
            {
                combo = 99;
            }

            int ten = (combo / 10) % 10;
            int ichi = (combo / 1) % 10;

            textEffectLabel10[(int)textEffectType].text = combo < 10 ? string.Empty : ten.ToString();
            textEffectLabel01[(int)textEffectType].text = ichi.ToString();
        }
        #endregion
    }
}
