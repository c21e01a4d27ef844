/*
 * Loads heart effect rows from the "data" array of a JSON object and looks them up by
 * HeartEffectId. An unknown id yields the first row rather than null.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutHeartEffectCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutHeartEffect> data = new List<MstGuruguruScoutHeartEffect> { new MstGuruguruScoutHeartEffect() };

        public MstGuruguruScoutHeartEffectCollection()
        {
        }

        public List<MstGuruguruScoutHeartEffect> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutHeartEffect this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.HeartEffectId == id);

                if (ret != null)
                {
                    return ret;
                }
                // Callers can tell a fallback from a real match only by checking HeartEffectId on
                // the result.
                return data[0];
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutHeartEffect>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutHeartEffect(j));
            }
        }
    }
}
