/*
 * Row type for the level table that also works out the total experience needed to reach its level,
 * caching that value after the first read.
 */
namespace PelraVan
{
    [System.Serializable]
    public class MstGuruguruLevelData : PelraVan.Generate.MstGuruguruLevelData
    {
        // TotalConsumedExpはMstGuruguruLevelDataにLoad順を依存するため、キャッシュ変数に格納している。

        private int? _totalConsumedExp;

        public MstGuruguruLevelData()
        {
        }

        public MstGuruguruLevelData(SimpleJSON.JSONNode json)
        {
            LoadJson(json);
        }

        public override void Init()
        {
        }

        public override string ToString()
        {
            // Formats as Level and ExpMax, e.g. "3: 500".
            return string.Format("{0}: {1}", Level, ExpMax);
        }

        /// <summary>
        /// このレベルに到達するまでの累計経験値。
        /// レベル1は0、n番目の値はn-1番目の値とn-1番目のExpLevelUpの和。
        /// </summary>
        public int TotalConsumedExp
        {
            get
            {
                int? value = _totalConsumedExp;
                if (value.HasValue)
                {
                    return _totalConsumedExp.Value;
                }

                // Recurses down through each previous level's row. With ExpLevelUp 100 at level 1
                // and 150 at level 2, level 2 gets 0 + 100 = 100, and level 3 gets 100 + 150 =
                // 250.
                _totalConsumedExp = Level == 1 ? 0 : MstData.GuruguruLevelData[Level - 1].TotalConsumedExp + (MstData.GuruguruLevelData[Level - 1].ExpLevelUp);

                return _totalConsumedExp.Value;
            }
        }
    }
}
