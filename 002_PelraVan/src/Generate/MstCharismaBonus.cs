/*
 * Holds one charisma bonus record of six integer fields that Unity serializes through their
 * SerializeField attributes, and each field is reached through a public property. The
 * parameterless constructor runs the inherited Init, while the copy constructor duplicates a
 * record field by field. The two serialization callbacks do no processing, so values come through
 * exactly as stored.
 */
namespace PelraVan.Generate
{
    using System;
    using UnityEngine;

    /*
     * マスタテーブル項目クラス
     */
    [Serializable]
    public class MstCharismaBonus : JSONSerialize, ISerializationCallbackReceiver
    {
        #region serialize

        /* id */
        [SerializeField]
        protected int id;

        /* charisma_bonus_id */
        [SerializeField]
        protected int charisma_bonus_id;

        /* type */
        [SerializeField]
        protected int type;

        /* detail */
        [SerializeField]
        protected int detail;

        /* count */
        [SerializeField]
        protected int count;

        /* probability */
        [SerializeField]
        protected int probability;

        #endregion serialize

        public MstCharismaBonus()
        {
            // Calls Init from the JSONSerialize base class. The copy constructor below does not
            // make this call, so a copied record holds only the values it copies.
            Init();
        }

        /// <summary>
        /// Copies all six fields from src. Each field is an int, so the new record is fully
        /// independent of the source. A null src throws NullReferenceException at the first field
        /// read.
        /// </summary>
        public MstCharismaBonus(MstCharismaBonus src)
        {
            /* id */
            this.id = src.id;

            /* charisma_bonus_id */
            this.charisma_bonus_id = src.charisma_bonus_id;

            /* type */
            this.type = src.type;

            /* detail */
            this.detail = src.detail;

            /* count */
            this.count = src.count;

            /* probability */
            this.probability = src.probability;
        }

        /* id */
        public int Id
        {
           get { return id; }
           set { id = value; }
        }

        /* charisma_bonus_id */
        public int Charisma_bonus_id
        {
           get { return charisma_bonus_id; }
           set { charisma_bonus_id = value; }
        }

        /* type */
        public PresentType Type
        {
           // The stored int is cast to PresentType without checking that it is a defined member. A
           // stored 7 comes back as (PresentType)7 even if no member has that value, and the
           // setter stores the enum's underlying number.
           get { return (PresentType)type; }
           set { type = (int)value; }
        }

        /* detail */
        public int Detail
        {
           get { return detail; }
           set { detail = value; }
        }

        /* count */
        public int Count
        {
           get { return count; }
           set { count = value; }
        }

        /* probability */
        public int Probability
        {
           // Stores any int as given, including zero or negatives, because no range is enforced
           // here.
           get { return probability; }
           set { probability = value; }
        }

        //*********************************************************************
        // インターフェース実装
        //*********************************************************************
        /******************************************************************
        * @brief  unityの変数初期化後の処理.
        * @param  特になし.
        * @retval 特になし.
        * @attention 特になし.
        ******************************************************************/
        public void OnAfterDeserialize()
        {
        }

        /******************************************************************
        * @brief  シリアライズ開始前の処理.
        * @param  特になし.
        * @retval 特になし.
        * @attention 特になし.
        ******************************************************************/
        public void OnBeforeSerialize()
        {

        }
    }
}
