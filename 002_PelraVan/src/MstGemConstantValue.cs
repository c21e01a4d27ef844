/*
 * Row type for the gem constant table. Its JSON constructor fills fields through the base
 * LoadJson, and Init does nothing.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGemConstantValue : PelraVan.Generate.MstGemConstantValue
    {
        public MstGemConstantValue()
        {
        }

        public MstGemConstantValue(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public override void Init()
        {
        }
    }
}
