/*
 * Row type for scout failure messages, built empty, from JSON through the base LoadJson, or as a
 * copy of another row through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutFailureText : PelraVan.Generate.MstGuruguruScoutFailureText
    {
        public MstGuruguruScoutFailureText()
        {
        }

        public MstGuruguruScoutFailureText(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutFailureText(MstGuruguruScoutFailureText src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
