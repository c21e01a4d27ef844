/*
 * Loads the gem drop count table from the "data" array of a JSON object and finds rows by their
 * GemOutJudge value.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGemDropNumCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGemDropNum> data = new List<MstGemDropNum> { new MstGemDropNum() };

        public MstGemDropNumCollection()
        {
        }

        public List<MstGemDropNum> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGemDropNum this[GemOutElemnt gemOutElemnt]
        {
            get
            {
                // Find returns the first matching row in list order, or null when none matches;
                // this table has no fallback row.
                return data.Find((a) => a.GemOutJudge == gemOutElemnt);
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGemDropNum>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGemDropNum(j));
            }
        }
    }
}
