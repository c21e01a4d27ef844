/*
 * Loads the favorite item table from the "data" array of a JSON object and finds rows by ItemId.
 * For an unknown id, it returns the first row.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutFavoriteItemCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutFavoriteItem> data = new List<MstGuruguruScoutFavoriteItem> { new MstGuruguruScoutFavoriteItem() };

        public MstGuruguruScoutFavoriteItemCollection()
        {
        }

        public List<MstGuruguruScoutFavoriteItem> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutFavoriteItem this[int id]
        {
            get
            {
                // When ItemId values are duplicated, only the first row in load order is ever
                // returned.
                var ret = data.Find((a) => a.ItemId == id);

                if (ret != null)
                {
                    return ret;
                }
                // Needs a non-empty table: an empty loaded array makes this line throw
                // ArgumentOutOfRangeException.
                return data[0];
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutFavoriteItem>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutFavoriteItem(j));
            }
        }
    }
}
