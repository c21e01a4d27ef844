/*
 * Holds a continueId, a continueType, a value and a requireCrystal count, all ints stored and
 * returned without conversion. The copy constructor duplicates all four fields, and the
 * serialization callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛ScoutContinue}テーブル
    public class MstScoutContinue : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛ContinueId}
        /// </summary>
        [SerializeField]
        protected int	continueId;


        //!愛ContinueId}setter
        public int		ContinueId			{ get { return continueId; } set { this.continueId = value; } }

        /// <summary>
        /// 賜Continue効果タイプ
        /// </summary>
        [SerializeField]
        protected int	continueType;
        /// <summary>
        /// ContinueType is a plain int, not an enum, so any stored number is returned as is.
        /// </summary>
        public int		ContinueType		{ get { return continueType; } set { this.continueType = value; } }

        /// <summary>
        /// 賜Continue効果値
        /// </summary>
        [SerializeField]
        protected int	value;
        /// <summary>
        /// The field itself is named value. In this setter, this.value is the field and the bare
        /// value is the assigned argument. Dropping the this. would assign the argument to itself
        /// and leave the field unchanged.
        /// </summary>
        public int		Value		{ get { return value; } set { this.value = value; } }

        /// <summary>
        /// 賜消費クリスタル数
        /// </summary>
        [SerializeField]
        protected int	requireCrystal;
        public int		RequireCrystal		{ get { return requireCrystal; } set { this.requireCrystal = value; } }

        public MstScoutContinue()
        {
            Init();
        }

        public MstScoutContinue(MstScoutContinue src)
        {
            this.continueId	= src.continueId;
            this.continueType	= src.continueType;
            this.value	= src.value;
            this.requireCrystal	= src.requireCrystal;
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
