/*
 * Fills a gacha panel from one UserGachaData record: captions, balloons and prices for the single
 * and 10-pull buttons, optional gem-currency buttons, the banner strip, the end-date label and a
 * countdown. Init must run before the panel shows real data; until then the once-per-second
 * refresh started in Start does nothing. The countdown is then recomputed from EndDate against
 * local time every second. Gem click handlers are attached separately through two write-only
 * properties.
 */
using System;
using System.Collections;

using UnityEngine;

namespace PelraVan.GUI
{
    public class CrystalGachaSet : MonoBehaviour
    {
        [SerializeField] GachaButton singleGachaButton = null;
        [SerializeField] GachaButton multiGachaButton = null;
        [SerializeField] UIButton gachaDetailButton = null;
        [SerializeField] UILabel gachaDetailButtonLabel = null;
        [SerializeField] UIButton gachaPickupButton = null;
        [SerializeField] UILabel gachaPickupLabel = null;
        [SerializeField] GachaBanner gachaBanner = null;
        [SerializeField] UILabel periodLabel = null;
        [SerializeField] UILabel restTimeLabel = null;
        [SerializeField] UIGrid multiGachaGrid = null;
        [SerializeField] UIGrid gemGachaGrid = null;
        [SerializeField] GachaButton singleGemButton = null;
        [SerializeField] GachaButton multiGemButton = null;
        [SerializeField] UILabel gachaGemAmount;
        [SerializeField] UILabel gachaGemNameLabel;

        UserGachaData gachaData;

        public UIButton SingleGachaButton { get { return singleGachaButton.Button; } }
        public UIButton MultiGachaButton { get { return multiGachaButton.Button; } }
        public UIButton GachaDetailButton { get { return gachaDetailButton; } }
        public UIButton GachaPickupButton { get { return gachaPickupButton; } }

        /// <summary>
        /// Setting this replaces the gem single button's onClick delegates with one wrapper; a null
        /// handler or a missing button leaves the button untouched.
        /// </summary>
        public Action SingleGemButtonEvent
        {
            set
            {
                if (singleGemButton == null || value == null) return;
                EventDelegate.Set(singleGemButton.Button.onClick, () => { value(); });
            }
        }

        public Action MultiGemButtonEvent
        {
            set
            {
                if (multiGemButton == null || value == null) return;
                EventDelegate.Set(multiGemButton.Button.onClick, () => { value(); });
            }
        }

        /// <summary>
        /// Stores the record that the per-second countdown refresh reads, so the countdown stays
        /// blank until this is called.
        /// </summary>
        public void Init(UserGachaData gachaData, Action onBannerClick)
        {
            this.gachaData = gachaData;

            if (!this.gachaData.ContinuousEnable)
            {
                // When ten-pulls are disabled the multi button is removed. The grid is laid out a
                // frame later in Reposition, so the layout no longer includes it.
                Destroy(multiGachaButton.gameObject);
            }
            singleGachaButton.BalloonText = this.gachaData.BalloonSingleText;
            if (!this.gachaData.BalloonSingleEnable)
            {
                singleGachaButton.BalloonVisible = false;
            }
            singleGachaButton.ButtonText = MstData.Text.Format(TextID.GA_gacha_single); // シングルガチャ
            singleGachaButton.PriceText = "×" + this.gachaData.Price;    // ガチャ費用
            // A daily free pull changes only the single button's price to ×0; the ten-pull price
            // below still uses the full Price.
            if (this.gachaData.DailyFree)
            {
                // 一日一回無料ガチャの場合はプラスボタンは無料
                singleGachaButton.PriceText = "×" + 0;
            }
            multiGachaButton.BalloonText = MstData.Text.Format(TextID.GA_gacha_special, this.gachaData.BalloonText);
            if (!this.gachaData.BalloonEnable)
            {
                multiGachaButton.BalloonVisible = false;
            }
            multiGachaButton.ButtonText = MstData.Text.Format(TextID.GA_gacha_multi); // 10 連チャレンジ
            // Ten times the single price with no discount, e.g. Price 300 gives "×3000".
            multiGachaButton.PriceText = "×" + this.gachaData.Price * 10; // ガチャ費用×連発数

            // ジェムガチャ
            if(singleGemButton != null)
            {
                // Gem buttons copy balloon text and visibility from the crystal buttons already
                // set up above, so these lines must stay after them.
                singleGemButton.BalloonText = singleGachaButton.BalloonText;
                singleGemButton.BalloonVisible = singleGachaButton.BalloonVisible;
                singleGemButton.ButtonText = MstData.Text.Format(TextID.GA_gacha_gem_single); // シングルガチャ
                singleGemButton.PriceText = "×" + this.gachaData.GachaGemPrice;    // ガチャ費用
            }

            if(multiGemButton != null)
            {
                multiGemButton.BalloonText = multiGachaButton.BalloonText;
                multiGemButton.BalloonVisible = multiGachaButton.BalloonVisible;
                multiGemButton.ButtonText = MstData.Text.Format(TextID.GA_gacha_gem_multi); // 10 連チャレンジ
                multiGemButton.PriceText = "×" + this.gachaData.GachaGemPrice * 10; // ガチャ費用×連発数
            }

            if(gachaGemAmount != null)
            {
                // The owned gem count is read here only and is not refreshed by the per-second
                // update.
                gachaGemAmount.text = UsrData.ItemCollection[ItemUtility.FixedItemId.GachaGem].ItemNum.ToString();
            }

            if(gachaGemNameLabel != null)
            {
                gachaGemNameLabel.text = MstData.Text.Format(TextID.GA_gacha_gem_amaount, ItemUtility.getName(ItemKind.GachaGem, 0)); // {0}所持数 
            }

            // Every banner gets the same click callback; the array length matches the banner list
            // so each index has an entry.
            var onBannerClickCallbacks = new Action[this.gachaData.Banner.Length];
            for (var i = 0; i < this.gachaData.Banner.Length; i++)
            {
                onBannerClickCallbacks[i] = onBannerClick;
            }
            gachaBanner.Init(this.gachaData.Banner, onBannerClickCallbacks);

            var endDate = this.gachaData.EndDate;
            // Only the minute is zero-padded, e.g. an end at 9:05 on 28 Feb shows "2/28 9:05".
            periodLabel.text = MstData.Text.Format(TextID.GA_gacha_time,
                (endDate.Month + "/" + endDate.Day + " " + endDate.Hour + ":" + endDate.Minute.ToString("00"))); // 開催期間 2/28 15:00まで

            GetRestTime(this.gachaData.EndDate);

            gachaDetailButtonLabel.text = MstData.Text.Format(TextID.GA_gacha_detail); // ガチャ詳細
            gachaPickupLabel.text = MstData.Text.Format(TextID.GA_gacha_pickup); // 恒常的な当たり一覧

            StartCoroutine(Reposition());
        }

        void Start()
        {
            StartCoroutine(UpdateRoutine());
        }

        /// <summary>
        /// Runs for the component's lifetime, refreshing once per second; it stops when the
        /// GameObject is destroyed.
        /// </summary>
        IEnumerator UpdateRoutine()
        {
            while (true)
            {
                yield return new WaitForSeconds(1f);
                UpdateUI();
            }
        }

        void UpdateUI()
        {
            if (gachaData == null) return;

            GetRestTime(gachaData.EndDate);
        }

        /// <summary>
        /// Chooses one of four displays from the time left. At one day or more, the label's parent
        /// is hidden. At one minute or less, including after the end date has passed, zero is
        /// shown. At one hour or less, the minute component is shown, e.g. 45 minutes left gives
        /// 45. Otherwise the hour component is shown, e.g. 5h30m gives 5.
        /// </summary>
        void GetRestTime(DateTime endDate)
        {
            var restTime = endDate - DateTime.Now;

            if (restTime.Days > 0)
            {
                restTimeLabel.text = string.Empty;
                // Hides the whole countdown container, not just the label text; no branch here
                // shows it again.
                restTimeLabel.transform.parent.gameObject.SetActive(false);
                return;
            }

            if (restTime.TotalMinutes <= 1)
            {
                restTimeLabel.text = MstData.Text.Format(TextID.GA_gacha_time_left002, 0); // カウントダウン
                return;
            }

            if (restTime.TotalHours <= 1)
            {
                restTimeLabel.text = MstData.Text.Format(TextID.GA_gacha_time_left002, restTime.Minutes); // カウントダウン 
            }
            else
            {
                restTimeLabel.text = MstData.Text.Format(TextID.GA_gacha_time_left001, restTime.Hours); // {0}時間まで
            }
        }

        /// <summary>
        /// Waits one frame before laying out the grids so that children removed with Destroy in
        /// Init are gone when the grid lays them out.
        /// </summary>
        IEnumerator Reposition()
        {
            yield return null;
            multiGachaGrid.Reposition();
            // The gem grid is optional in the prefab, so it is only laid out when assigned.
            if (gemGachaGrid != null)
                gemGachaGrid.Reposition();
        }

        /// <summary>
        /// Clears references held by this component when it is destroyed.
        /// </summary>
        void OnDestroy()
        {
            singleGachaButton = null;
            multiGachaButton = null;
            gachaDetailButton = null;
            gachaDetailButtonLabel = null;
            gachaPickupButton = null;
            gachaPickupLabel = null;
            gachaBanner = null;
            periodLabel = null;
            restTimeLabel = null;
            multiGachaGrid = null;
            gachaData = null;
            gemGachaGrid = null;
            gachaGemAmount = null;
            gachaGemNameLabel = null;
        }
    }
}
