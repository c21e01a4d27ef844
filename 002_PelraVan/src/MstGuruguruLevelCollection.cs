/*
 * Loads the level table from the "data" array of a JSON object and finds a row by its Level,
 * returning null when that level is absent.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruLevelCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruLevelData> data = new List<MstGuruguruLevelData> { new MstGuruguruLevelData() };

        public MstGuruguruLevelCollection()
        {
        }

        public List<MstGuruguruLevelData> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruLevelData this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.Level == id);

                if (ret != null)
                {
                    return ret;
                }
                // Unlike the scout tables, a missing level gives null rather than the first row,
                // so callers must check the result.
                return null;
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            // Replaces the list rather than appending to it, so each load discards the default row
            // and any earlier data.
            data = new List<MstGuruguruLevelData>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruLevelData(j));
            }
        }
    }
}
