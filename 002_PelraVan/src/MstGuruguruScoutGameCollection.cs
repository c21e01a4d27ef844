/*
 * Loads scout game rows from the "data" array of a JSON object and looks them up by
 * GuruguruScoutGameId, falling back to the first row for an unknown id.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutGameCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutGame> data = new List<MstGuruguruScoutGame> { new MstGuruguruScoutGame() };

        public MstGuruguruScoutGameCollection()
        {
        }

        /// <summary>
        /// Returns the live list, so changes made through it affect later lookups.
        /// </summary>
        public List<MstGuruguruScoutGame> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutGame this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.GuruguruScoutGameId == id);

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

            data = new List<MstGuruguruScoutGame>();
            // The foreach casts each element to JSONClass, so an element that is not an object
            // throws InvalidCastException.
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutGame(j));
            }
        }
    }
}
