/*
 * Represents one enemy monster set record with five integer fields: set id, battle number,
 * variation, probability and monster pattern id. Unity serializes the protected fields, and the
 * properties pass values through unchanged. A new record either runs the inherited Init or copies
 * another record field by field.
 */
namespace PelraVan.Generate
{
    using System;
    using UnityEngine;

    /*
     * マスタテーブル項目クラス
     */
    [Serializable]
    public class MstEnemyMonsterSet : JSONSerialize, ISerializationCallbackReceiver
    {
        #region serialize

        /* enemyMonsterSetId */
        [SerializeField]
        protected int enemyMonsterSetId;

        /* battleNumber */
        [SerializeField]
        protected int battleNumber;

        /* variation */
        [SerializeField]
        protected int variation;

        /* probability */
        [SerializeField]
        protected int probability;

        /* monsterPatternId */
        [SerializeField]
        protected int monsterPatternId;

        #endregion serialize

        public MstEnemyMonsterSet()
        {
            // Calls the base Init, which the copy constructor does not call.
            Init();
        }

        /// <summary>
        /// Copies the five int fields from src, which gives an independent record. A null src
        /// throws NullReferenceException.
        /// </summary>
        public MstEnemyMonsterSet(MstEnemyMonsterSet src)
        {
            /* enemyMonsterSetId */
            this.enemyMonsterSetId = src.enemyMonsterSetId;

            /* battleNumber */
            this.battleNumber = src.battleNumber;

            /* variation */
            this.variation = src.variation;

            /* probability */
            this.probability = src.probability;

            /* monsterPatternId */
            this.monsterPatternId = src.monsterPatternId;
        }

        /* enemyMonsterSetId */
        public int EnemyMonsterSetId
        {
           get { return enemyMonsterSetId; }
           set { enemyMonsterSetId = value; }
        }

        /* battleNumber */
        public int BattleNumber
        {
           // The setter accepts any int, including zero or negatives. This class makes no range
           // check and no check on how battle number and variation combine.
           get { return battleNumber; }
           set { battleNumber = value; }
        }

        /* variation */
        public int Variation
        {
           get { return variation; }
           set { variation = value; }
        }

        /* probability */
        public int Probability
        {
           // Returned as stored, because this class does not scale or normalise the value against
           // other records.
           get { return probability; }
           set { probability = value; }
        }

        /* monsterPatternId */
        public int MonsterPatternId
        {
           // Holds only the pattern id number, and no lookup or validation is performed on get or
           // set.
           get { return monsterPatternId; }
           set { monsterPatternId = value; }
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
