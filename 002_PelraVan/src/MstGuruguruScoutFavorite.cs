/*
 * Scout favorite row type, constructed empty, from JSON through the base LoadJson, or by copying
 * another row through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutFavorite : PelraVan.Generate.MstGuruguruScoutFavorite
    {
        public MstGuruguruScoutFavorite()
        {
        }

        public MstGuruguruScoutFavorite(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutFavorite(MstGuruguruScoutFavorite src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
