/*
 * Holds a pedigree id, a rarity stored as int and exposed as RarityKind, and four int increase
 * values for Atk, Def, Hp and Spd, each a [SerializeField] field behind a property. No field has
 * an initializer, so all start at 0 before Init runs. Both serialization callbacks are empty
 * because every field is an int Unity stores directly.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛PedigreeData}テーブル
    public class MstPedigreeData : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛血統ID}
        /// </summary>
        [SerializeField]
        protected int	pedigree;


        //!愛血統ID}setter
        public int		Pedigree			{ get { return pedigree; } set { this.pedigree = value; } }

        /// <summary>
        /// 賜レアリティ
        /// </summary>
        [SerializeField]
        protected int	rarity;

        //!賜レアリティsetter
        public RarityKind Rarity	{ get { return (RarityKind)rarity; } set { this.rarity = (int)value; } }

        /// <summary>
        /// 賜攻撃性能増加値
        /// </summary>
        [SerializeField]
        protected int	pedigreeIncreaseAtk;
        /// <summary>
        /// The four increase properties pass the raw int through with no clamping or scaling, so
        /// zero or negative values from data are kept as they are.
        /// </summary>
        public int		PedigreeIncreaseAtk		{ get { return pedigreeIncreaseAtk; } set { this.pedigreeIncreaseAtk = value; } }

        /// <summary>
        /// 賜防御性能増加値
        /// </summary>
        [SerializeField]
        protected int	pedigreeIncreaseDef;
        public int		PedigreeIncreaseDef		{ get { return pedigreeIncreaseDef; } set { this.pedigreeIncreaseDef = value; } }

        /// <summary>
        /// 賜体力性能増加値
        /// </summary>
        [SerializeField]
        protected int	pedigreeIncreaseHp;
        public int		PedigreeIncreaseHp		{ get { return pedigreeIncreaseHp; } set { this.pedigreeIncreaseHp = value; } }

        /// <summary>
        /// 賜スピード性能増加値
        /// </summary>
        [SerializeField]
        protected int	pedigreeIncreaseSpd;
        public int		PedigreeIncreaseSpd		{ get { return pedigreeIncreaseSpd; } set { this.pedigreeIncreaseSpd = value; } }

        /// <summary>
        /// Init is the only setup step, and it runs on fields that are all still 0.
        /// </summary>
        public MstPedigreeData()
        {
            Init();
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
