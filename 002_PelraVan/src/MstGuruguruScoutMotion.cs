/*
 * Scout motion row type, filled from JSON through the base LoadJson or copied from another row
 * through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutMotion : PelraVan.Generate.MstGuruguruScoutMotion
    {
        public MstGuruguruScoutMotion()
        {
        }

        public MstGuruguruScoutMotion(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutMotion(MstGuruguruScoutMotion src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
