/*
 * Loads scout motion rows from the "data" array of a JSON object and finds a row by
 * GuruguruScoutMotionId, returning the first row for an unknown id.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutMotionCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutMotion> data = new List<MstGuruguruScoutMotion> { new MstGuruguruScoutMotion() };

        public MstGuruguruScoutMotionCollection()
        {
        }

        public List<MstGuruguruScoutMotion> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutMotion this[int id]
        {
            get
            {
                // Find scans in load order, so a duplicated id resolves to its earliest row.
                var ret = data.Find((a) => a.GuruguruScoutMotionId == id);

                if (ret != null)
                {
                    return ret;
                }
                return data[0];
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            // A new list replaces the old one, so a reload never mixes old rows with new ones.
            data = new List<MstGuruguruScoutMotion>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutMotion(j));
            }
        }
    }
}
