/*
 * Holds GUI settings master data and turns its tweet color strings into Unity colors when asked.
 * Each getter parses its HTML color string once with ColorUtility.TryParseHtmlString and keeps the
 * result in a nullable field, so later calls skip the parse. The string properties themselves come
 * from the base class.
 */
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGUISettingsData : PelraVan.Generate.MstGUISettingsData
    {
        // キャッシュ変数
        private Color? _tweetColor;

        private Color? _tweetColorOfficial;

        public MstGUISettingsData()
        {
        }

        public MstGUISettingsData(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGUISettingsData(MstGUISettingsData src)
            : base(src)
        {
        }

        public override void Init()
        {
        }

        /// <summary>ツイートに適用させる色を返す。</summary>
        public Color GetTweetColor()
        {
            Color color;
            // The cache fills only when the parse succeeds, so TweetColor must hold a valid HTML
            // color such as "#FF8800". If it does not, the cache stays empty, reading Value throws
            // InvalidOperationException, and the next call tries the parse again.
            if (!_tweetColor.HasValue && ColorUtility.TryParseHtmlString(TweetColor, out color))
            {
                _tweetColor = color;
            }
            return _tweetColor.Value;
        }

        /// <summary>公式ツイートに適用させる色を返す。</summary>
        public Color GetTweetColorOfficial()
        {
            Color color;
            if (!_tweetColorOfficial.HasValue && ColorUtility.TryParseHtmlString(TweetColorOfficial, out color))
            {
                _tweetColorOfficial = color;
            }
            return _tweetColorOfficial.Value;
        }
    }
}
