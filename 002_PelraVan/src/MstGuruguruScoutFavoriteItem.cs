/*
 * Row type for favorite items in scouting. It is filled from JSON through the base LoadJson or
 * copied from another row through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutFavoriteItem : PelraVan.Generate.MstGuruguruScoutFavoriteItem
    {
        public MstGuruguruScoutFavoriteItem()
        {
        }

        public MstGuruguruScoutFavoriteItem(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutFavoriteItem(MstGuruguruScoutFavoriteItem src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
