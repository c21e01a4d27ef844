/*
 * Scout encounter row type. Its constructors load fields from JSON through the base LoadJson or
 * copy them from another row through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutEncount : PelraVan.Generate.MstGuruguruScoutEncount
    {
        public MstGuruguruScoutEncount()
        {
        }

        public MstGuruguruScoutEncount(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutEncount(MstGuruguruScoutEncount src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
