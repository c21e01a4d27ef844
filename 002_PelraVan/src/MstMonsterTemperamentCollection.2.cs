/*
 * Holds monster temperament records loaded from a JSON "data" array and looks them up by monster
 * base id and temperament kind, falling back to the records of base id 1 when the requested id has
 * none.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstMonsterTemperamentCollection : JSONSerialize
    {
        /// <summary>
        /// Starts with one default entry; LoadJson replaces the whole list rather than appending to
        /// it.
        /// </summary>
        [SerializeField]
        List<MstMonsterTemperamentData> data = new List<MstMonsterTemperamentData>()
        {
            new MstMonsterTemperamentData()
        };
        public List<MstMonsterTemperamentData> Data { get { return data; } }

        public MstMonsterTemperamentData this[int id, TemperamentKind kind]
        {
            get
            {
                if (kind == TemperamentKind.None)
                    kind = TemperamentKind.Barance;   // 普通の場合は釣り合い要素を使用

                var ret = data.Find(a => a.MonsterBaseId == id && a.TemperamentId == kind);
                if (ret != null)
                    return ret;

                // Returns null when base id 1 also has no record of this kind.
                return data.Find(a => a.MonsterBaseId == 1 && a.TemperamentId == kind);
            }
        }

        public override void LoadJson(JSONNode json)
        {
            var arr = json as JSONClass;
            var dataArr = arr["data"] as JSONArray;

            data = new List<MstMonsterTemperamentData>();
            foreach (JSONClass d in dataArr)
                data.Add(new MstMonsterTemperamentData(d));
        }
    }
}
