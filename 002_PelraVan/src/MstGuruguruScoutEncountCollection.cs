/*
 * Loads the scout encounter table from the "data" array of a JSON object and finds rows by
 * GuruguruScoutEncountId. When the id is not found, it returns the first row.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutEncountCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutEncount> data = new List<MstGuruguruScoutEncount> { new MstGuruguruScoutEncount() };

        public MstGuruguruScoutEncountCollection()
        {
        }

        public List<MstGuruguruScoutEncount> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutEncount this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.GuruguruScoutEncountId == id);

                if (ret != null)
                {
                    return ret;
                }
                // Throws ArgumentOutOfRangeException if the loaded array was empty.
                return data[0];
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutEncount>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutEncount(j));
            }
        }
    }
}
