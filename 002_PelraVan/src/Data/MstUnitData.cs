/*
 * Loads "UnitList" rows into UnitListData pairs of top and bottom monster names. The key is the
 * row's 1-based position, not a column value.
 */
using System.Linq;
using SimpleJSON;

namespace PelraVan.Data
{
    /// <summary>
    /// ユニットマスターデータまとめクラス
    /// </summary>
    public class MstUnitData : BaseMstData<UnitListData>
    {
        public MstUnitData() { }
        
        public override void LoadJson(JSONNode json)
        {
            var units = json["UnitList"].Childs;
            for (int i = 0; i < units.Count(); ++i)
            {
                var unit = units.ElementAt(i);

                var topMonsterName = unit["TopMonster"].Value;
                var bottomMonsterName = unit["BottomMonster"].Value;


                UnitListData data = new UnitListData(topMonsterName, bottomMonsterName);

                // The first row gets key 1, so the third row is key 3. Data is not cleared, so a
                // second load throws on the repeated keys.
                Data.Add(i + 1, data);
            }
        }
    }

    /// <summary>
    /// ユニットリスト
    /// </summary>
    public class UnitListData
    {
        public UnitListData(string topMonsterName, string bottomMonsterName)
        {
            TopMonsterName = topMonsterName;
            BottomMonsterName = bottomMonsterName;
        }

        /// <summary>
        /// 歯車が上モンスター
        /// </summary>
        /// <value>The top monster.</value>
        public string TopMonsterName { get; private set; }

        /// <summary>
        /// 歯車が下モンスター
        /// </summary>
        /// <value>The bottom monster.</value>
        public string BottomMonsterName { get; private set; }
    }
}
