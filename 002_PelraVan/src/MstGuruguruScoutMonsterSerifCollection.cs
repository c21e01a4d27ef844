/*
 * Loads monster lines for scouting from the "data" array of a JSON object and finds one by
 * GuruguruScoutTalkId, with the first row as fallback. It also draws a weighted random line for a
 * monster, using the Probability values of that monster's rows.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutMonsterSerifCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutMonsterSerif> data = new List<MstGuruguruScoutMonsterSerif> { new MstGuruguruScoutMonsterSerif() };

        public MstGuruguruScoutMonsterSerifCollection()
        {
        }

        public List<MstGuruguruScoutMonsterSerif> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutMonsterSerif this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.GuruguruScoutTalkId == id);

                if (ret != null)
                {
                    return ret;
                }
                return data[0];
            }
        }

        // ランダムで吐き出す
        // 引数はモンスターのMonsterId
        public MstGuruguruScoutMonsterSerif GetRandomSerif(int monsterId)
        {
            var datas = data.Where((a) => a.MonsterId == monsterId);
            if (!datas.Any())
            {
                return null;
            }

            // The int overload of Random.Range excludes its maximum, so the roll runs from 0 to
            // 999999.
            var rand = UnityEngine.Random.Range(0, 1000000);
            var sum = 0;
            foreach (var one in datas)
            {
                sum += one.Probability;
                // Returns the first row whose running Probability total passes the roll. With
                // weights 300000 and 700000, rolls 0 to 299999 pick the first row and the rest
                // pick the second.
                if (rand < sum)
                {
                    return one;
                }
            }

            // Reached when the monster's weights add up to no more than the roll, for example when
            // they total less than 1000000.
            return null;
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutMonsterSerif>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutMonsterSerif(j));
            }
        }
    }
}
