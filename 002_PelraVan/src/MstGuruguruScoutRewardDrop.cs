/*
 * Row type for scout reward drops. It is constructed empty, from JSON through the base LoadJson,
 * or as a copy of another row through the base constructor.
 */
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutRewardDrop : PelraVan.Generate.MstGuruguruScoutRewardDrop
    {
        public MstGuruguruScoutRewardDrop()
        {
        }

        public MstGuruguruScoutRewardDrop(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutRewardDrop(MstGuruguruScoutRewardDrop src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
