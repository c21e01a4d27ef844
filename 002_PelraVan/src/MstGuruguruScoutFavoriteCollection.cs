/*
 * Loads scout favorite rows from the "data" array of a JSON object. It finds them either by
 * GuruguruScoutFavoriteId, with the first row as fallback, or by the pair of favorite group id and
 * item id.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutFavoriteCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutFavorite> data = new List<MstGuruguruScoutFavorite> { new MstGuruguruScoutFavorite() };

        public MstGuruguruScoutFavoriteCollection()
        {
        }

        public List<MstGuruguruScoutFavorite> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutFavorite this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.GuruguruScoutFavoriteId == id);

                if (ret != null)
                {
                    return ret;
                }
                return data[0];
            }
        }

        public MstGuruguruScoutFavorite GetFromFavGroupIdAndItemId(int favGroupid, int itemId)
        {
            // SingleOrDefault gives null when nothing matches and throws InvalidOperationException
            // when two rows share the same group and item. That pair must therefore be unique in
            // the table.
            return data.SingleOrDefault((a) => a.FavoriteGroupId == favGroupid && a.ItemId == itemId);
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutFavorite>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutFavorite(j));
            }
        }
    }
}
