/*
 * Row type for scout monster skills. It is constructed empty, from JSON through the base LoadJson,
 * or as a copy of another row through the base constructor.
 */
namespace PelraVan
{
    [System.Serializable]

    public class MstGuruguruScoutMonsterSkill : PelraVan.Generate.MstGuruguruScoutMonsterSkill
    {
        public MstGuruguruScoutMonsterSkill()
        {
        }

        public MstGuruguruScoutMonsterSkill(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public MstGuruguruScoutMonsterSkill(MstGuruguruScoutMonsterSkill src)
            : base(src)
        {
        }

        public override void Init()
        {
        }
    }
}
