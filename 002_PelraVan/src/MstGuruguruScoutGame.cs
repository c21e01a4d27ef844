/*
 * Scout game row type, filled from JSON through the base LoadJson or copied from another row
 * through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutGame : PelraVan.Generate.MstGuruguruScoutGame
    {
        public MstGuruguruScoutGame()
        {
        }

        public MstGuruguruScoutGame(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutGame(MstGuruguruScoutGame src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
