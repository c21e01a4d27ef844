/*
 * Holds scout skill rows and combines the percentage values of one monster's skills of a given
 * type. GetSkills gets the monster's skill ids from MstData.GuruguruScoutMonsterSkillCollection
 * and keeps the rows here whose Id and Type match. TryGetValue then multiplies those values
 * together as percentages.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PelraVan
{
[System.Serializable]
public class MstGuruguruScoutSkillCollection : JSONSerialize
{

    [SerializeField]
    List<MstGuruguruScoutSkill> data = new List<MstGuruguruScoutSkill>(new MstGuruguruScoutSkill[] { new MstGuruguruScoutSkill() });

    public List<MstGuruguruScoutSkill> Data { get { return this.data; } }

    public MstGuruguruScoutSkill this[int id] {
        get {
            var rst = this.data.Find((a) => {
                return a.Id == id;
            });
            if (rst != null) {
                return rst;
            } else {
                //不正な値が設定された場合はID=1のデータを返す
                return this.data[0];
            }
        }
    }

    /// <summary>
    /// Returns true with the combined percentage when the monster has at least one matching skill.
    /// Otherwise it returns false with a neutral 100.
    /// </summary>
    public bool TryGetValue(int monsterId, ScoutSkillType skillType, out int value)
    {
        var skills = this.GetSkills(monsterId, skillType);
        var values = skills.Select(a => a.Value);
        if (values.Any()) {
            // Values are chained as percentages with integer division after each step. For
            // example, 150 and 120 give 180, then a third value of 50 gives 90, and 110 with 105
            // gives 115 because 115.5 is truncated. A single value is returned unchanged.
            value = values.Aggregate((n, next) => n * next / 100);
            return true;
        } else {
            value = 100;
            return false;
        }
    }

    public override void LoadJson(SimpleJSON.JSONNode json)
    {
        SimpleJSON.JSONArray jsonDatas = json["data"].AsArray;
        this.data = new List<MstGuruguruScoutSkill>();
        foreach (SimpleJSON.JSONClass jsonData in jsonDatas) {
            this.data.Add(new MstGuruguruScoutSkill(jsonData));
        }
    }

    private IEnumerable<MstGuruguruScoutSkill> GetSkills(int monsterId, ScoutSkillType skillType)
    {
        // skillIds is a lazy query, so the Contains call below enumerates it again for each row
        // tested.
        var skillIds = MstData.GuruguruScoutMonsterSkillCollection.GetSkills(monsterId).Select(a => a.ScoutSkillId);
        return this.data.Where(a => a.Type == skillType && skillIds.Contains(a.Id));
    }
}
}
