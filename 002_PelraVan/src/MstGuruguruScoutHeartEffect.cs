/*
 * Row type for scout heart effects. It is built empty, from JSON through the base LoadJson, or as
 * a copy of another row through the base constructor.
 */
using System;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutHeartEffect : PelraVan.Generate.MstGuruguruScoutHeartEffect
    {
        public MstGuruguruScoutHeartEffect()
        {
        }

        public MstGuruguruScoutHeartEffect(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutHeartEffect(MstGuruguruScoutHeartEffect src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
