/*
 * Row type for monster lines in scouting. It is filled from JSON through the base LoadJson or
 * copied from another row through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutMonsterSerif : PelraVan.Generate.MstGuruguruScoutMonsterSerif
    {
        public MstGuruguruScoutMonsterSerif()
        {
        }

        public MstGuruguruScoutMonsterSerif(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutMonsterSerif(MstGuruguruScoutMonsterSerif src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
