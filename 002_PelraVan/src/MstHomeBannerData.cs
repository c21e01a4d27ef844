/*
 * Home banner row: the default constructor runs Init, the JSON constructor runs LoadJson, and num
 * is never set here.
 */
using System;

namespace PelraVan{
    using Generate;

    [Serializable]
    public class MstHomeBannerData : PelraVan.Generate.MstHomeBannerData
    {
        public int num;
        public MstHomeBannerData() { Init(); }
        public MstHomeBannerData(SimpleJSON.JSONNode json) { LoadJson(json); }
    }
}
