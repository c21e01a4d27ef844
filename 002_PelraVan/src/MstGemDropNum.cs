/*
 * Row type for the gem drop count table, filled from JSON through the base LoadJson.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGemDropNum : PelraVan.Generate.MstGemDropNum
    {
        public MstGemDropNum()
        {
        }

        public MstGemDropNum(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public override void Init()
        {
        }
    }
}
