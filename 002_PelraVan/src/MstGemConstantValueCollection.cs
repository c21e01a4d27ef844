/*
 * Loads the gem constant table from the "data" array of a JSON object and looks rows up by
 * GemGaugeValue. When no row matches, it falls back to the first row.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGemConstantValueCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGemConstantValue> data = new List<MstGemConstantValue> { new MstGemConstantValue() };

        public MstGemConstantValueCollection()
        {
        }

        public List<MstGemConstantValue> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGemConstantValue this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.GemGaugeValue == id);

                if (ret != null)
                {
                    return ret;
                }
                // Needs at least one row: after loading an empty array, this line throws
                // ArgumentOutOfRangeException.
                return data[0];
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGemConstantValue>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGemConstantValue(j));
            }
        }
    }
}
