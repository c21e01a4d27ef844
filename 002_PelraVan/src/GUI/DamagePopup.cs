/*
 * Handles one damage popup. Number writes the value into every label that exists, and
 * SetCompatibility enables only the label for neutral, advantage or unfavorable. PlayAnimation
 * restarts the tweens and attaches a one-shot finish callback to the main tween. DamageGUI sets
 * the compatibility, then the number, then plays.
 */
using UnityEngine;

namespace PelraVan.GUI
{
    public class DamagePopup : MonoBehaviour
    {
        #region field

        [SerializeField] UILabel damage;
        [SerializeField] UILabel damageAdvantage;
        [SerializeField] UILabel damageUnfavorable;
        [SerializeField] UILabel shadow;
        /// <summary>
        /// Its onFinished list carries the callback that hands the popup back to DamageGUI's pool.
        /// </summary>
        [SerializeField] UITweener mainTween;
        [SerializeField] UITweener[] tweens;
        int number;

        #endregion

        #region public function

        public int Number
        {
            get
            {
                return number;
            }

            set
            {
                // A value is refused only when both the main and shadow labels are missing, and in
                // that case it is not stored either.
                if (damage == null && shadow == null)
                {
                    Debug.LogWarning("UILabelを持たないポップアップに値を入れようとしました");
                    return;
                }

                if (damage != null)
                {
                    damage.text = value.ToString();
                }

                if (damageAdvantage != null)
                {
                    damageAdvantage.text = value.ToString();
                }

                if (damageUnfavorable != null)
                {
                    damageUnfavorable.text = value.ToString();
                }

                if (this.shadow != null)
                {
                    shadow.text = value.ToString();
                }

                number = value;
            }
        }
        
        public void PlayAnimation(EventDelegate.Callback animCallback)
        {
            // Clearing the list first and marking the delegate oneShot means only the latest
            // callback runs, and only once per play.
            EventDelegate del = new EventDelegate(animCallback);
            del.oneShot = true;
            mainTween.onFinished.Clear();
            mainTween.onFinished.Add(del);

            foreach (var anim in tweens)
            {
                // A factor of 0 restarts each tween from its beginning, even if it was mid-play.
                anim.tweenFactor = 0f;
                anim.PlayForward();
            }
        } 

        public void SetCompatibility(int compati)
        {
            if (damage != null)
            {
                damage.enabled = false;
            }
            if (damageAdvantage != null)
            {
                damageAdvantage.enabled = false;
            }
            if (damageUnfavorable != null)
            {
                damageUnfavorable.enabled = false;
            }
            // Example: 100 shows damage, 120 shows damageAdvantage, and 80 shows
            // damageUnfavorable. All three are disabled first, so at most one stays on.
            if (compati == 100)
            {
                if (damage != null)
                {
                    damage.enabled = true;
                }
            }
            else if (compati > 100)
            {
                if (damageAdvantage != null)
                {
                    damageAdvantage.enabled = true;
                }
            }
            else if (compati < 100)
            {
                if (damageUnfavorable != null)
                {
                    damageUnfavorable.enabled = true;
                }
            }
        }

        #endregion

        #region unity function

        void Reset()
        {
            // Unity calls Reset when the component is added or reset in the editor; it collects
            // every tween under this object, inactive ones included.
            tweens = GetComponentsInChildren<UITweener>(true);
        }

        #endregion
    }
}
