/*
 * Loads scout failure messages from the "data" array of a JSON object and finds a row by Id,
 * returning null when it is absent. It also picks the message whose HeartGaugePercent threshold is
 * the highest one not above a given percent, and inserts a monster name into it.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutFailureTextCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutFailureText> data = new List<MstGuruguruScoutFailureText> { new MstGuruguruScoutFailureText() };

        public MstGuruguruScoutFailureTextCollection()
        {
        }

        public List<MstGuruguruScoutFailureText> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutFailureText this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.Id == id);

                if (ret != null)
                {
                    return ret;
                }
                return null;
            }
        }

        /// <summary>
        ///     テキストを取得する
        /// </summary>
        public string GetText(int heartGaugePercent, string monsterName)
        {
            //引数以下のハートゲージパーセンテージの場合に通るフィルタをかける
            var forHeartGaugeText = data.Where((a) => a.HeartGaugePercent <= heartGaugePercent);

            //その中で一番高いハートゲージパーセンテージに設定されたテキストを取得する
            var maxGaugeFailureText = forHeartGaugeText.OrderByDescending((a) => a.HeartGaugePercent).First();

            // The table must hold a row at or below the given percent, or First above throws
            // InvalidOperationException. With thresholds 0, 30 and 70 and a percent of 50, the 30
            // row is chosen. The placeholder becomes {0} for string.Format, so any other brace in
            // the text must be doubled.
            return string.Format(maxGaugeFailureText.Text.Replace("{ぐるモン名}", "{0}"), monsterName);
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutFailureText>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutFailureText(j));
            }
        }
    }
}
