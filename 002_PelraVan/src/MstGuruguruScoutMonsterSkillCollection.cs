/*
 * Loads scout monster skill rows from the "data" array of a JSON object. It finds one by Id, with
 * the first row as fallback, and lists all the skills of a given monster.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruScoutMonsterSkillCollection : JSONSerialize
    {
        [SerializeField]
        private List<MstGuruguruScoutMonsterSkill> data = new List<MstGuruguruScoutMonsterSkill> { new MstGuruguruScoutMonsterSkill() };

        public MstGuruguruScoutMonsterSkillCollection()
        {
        }

        public List<MstGuruguruScoutMonsterSkill> Data { get { return data; } }

        /// <summary>データの取得</summary>
        public MstGuruguruScoutMonsterSkill this[int id]
        {
            get
            {
                var ret = data.Find((a) => a.Id == id);

                if (ret != null)
                {
                    return ret;
                }
                return data[0];
            }
        }

        public IEnumerable<MstGuruguruScoutMonsterSkill> GetSkills(int monsterId)
        {
            // The filter is lazy: it runs over the list held at call time each time the result is
            // enumerated. It yields an empty sequence when the monster has no skills.
            return data.Where((a) => a.MonsterId == monsterId);
        }

        public override void LoadJson(JSONNode json)
        {
            var jarray = json.AsObject["data"].AsArray;

            data = new List<MstGuruguruScoutMonsterSkill>();
            foreach (JSONClass j in jarray)
            {
                data.Add(new MstGuruguruScoutMonsterSkill(j));
            }
        }
    }
}
