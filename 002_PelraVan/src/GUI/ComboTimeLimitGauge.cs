/*
 * Shows a remaining-time ratio on a slider. Max stores the full time, and each Now assignment sets
 * the slider to Now divided by it, so Max must be set first; Now 3 with Max 10 gives 0.3.
 */
using UnityEngine;

namespace PelraVan.GUI
{
    public class ComboTimeLimitGauge : MonoBehaviour
    {
        [SerializeField, DisappearAttachedField] UISlider gaugeSlider;
        float maxGauge;

        public float Now
        {
            set
            {
                gaugeSlider.value = GetGaugePercent(value);
            }
        }

        // 最大時間は受け取ったときに設定
        public float Max
        {
            set
            {
                maxGauge = value;
            }
        }

        private float GetGaugePercent(float now)
        {
            return now / maxGauge;
        }
    }
}
