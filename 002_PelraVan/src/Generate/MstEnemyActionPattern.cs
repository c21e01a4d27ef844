/*
 * Describes one enemy action pattern record. It holds a pattern id, an action turn, five
 * probability values for attack, defence, rest, charge and fear, the ids of a special and a
 * finisher action, and isResetTurn kept as an int. Unity serializes the ten protected fields
 * through SerializeField, and callers read or change them only through the matching properties. A
 * record is built either empty through the inherited Init or as a field-by-field copy of another
 * record. The two serialization callbacks leave the values untouched.
 */
namespace PelraVan.Generate
{
    using System;
    using UnityEngine;

    /*
     * マスタテーブル項目クラス
     */
    [Serializable]
    public class MstEnemyActionPattern : JSONSerialize, ISerializationCallbackReceiver
    {
        #region serialize

        /* enemyActionPatternId */
        [SerializeField]
        protected int enemyActionPatternId;

        /* actionTurn */
        [SerializeField]
        protected int actionTurn;

        /* attackProbability */
        [SerializeField]
        protected int attackProbability;

        /* defenceProbability */
        [SerializeField]
        protected int defenceProbability;

        /* restProbability */
        [SerializeField]
        protected int restProbability;

        /* chargeProbability */
        [SerializeField]
        protected int chargeProbability;

        /* fearProbability */
        [SerializeField]
        protected int fearProbability;

        /* enemySpecialActionId */
        [SerializeField]
        protected int enemySpecialActionId;

        /* enemyFinisherActionId */
        [SerializeField]
        protected int enemyFinisherActionId;

        /* isResetTurn */
        [SerializeField]
        protected int isResetTurn;

        #endregion serialize

        public MstEnemyActionPattern()
        {
            // Runs Init from the JSONSerialize base class before the instance is used. The copy
            // constructor skips this call.
            Init();
        }

        /// <summary>
        /// Duplicates all ten fields of src. Every field is a value type, so later changes to
        /// either record do not affect the other. Passing null throws NullReferenceException on the
        /// first field read.
        /// </summary>
        public MstEnemyActionPattern(MstEnemyActionPattern src)
        {
            /* enemyActionPatternId */
            this.enemyActionPatternId = src.enemyActionPatternId;

            /* actionTurn */
            this.actionTurn = src.actionTurn;

            /* attackProbability */
            this.attackProbability = src.attackProbability;

            /* defenceProbability */
            this.defenceProbability = src.defenceProbability;

            /* restProbability */
            this.restProbability = src.restProbability;

            /* chargeProbability */
            this.chargeProbability = src.chargeProbability;

            /* fearProbability */
            this.fearProbability = src.fearProbability;

            /* enemySpecialActionId */
            this.enemySpecialActionId = src.enemySpecialActionId;

            /* enemyFinisherActionId */
            this.enemyFinisherActionId = src.enemyFinisherActionId;

            /* isResetTurn */
            this.isResetTurn = src.isResetTurn;
        }

        /* enemyActionPatternId */
        public int EnemyActionPatternId
        {
           // Unity stores each SerializeField field under its field name. Renaming a field stops
           // previously saved data from loading into it, while the properties can be renamed
           // freely.
           get { return enemyActionPatternId; }
           set { enemyActionPatternId = value; }
        }

        /* actionTurn */
        public int ActionTurn
        {
           get { return actionTurn; }
           set { actionTurn = value; }
        }

        /* attackProbability */
        public int AttackProbability
        {
           // The five probability properties are plain pass-throughs. Nothing here checks that the
           // values are non-negative or that they add up to any total, so any such rule is left to
           // the code that reads them.
           get { return attackProbability; }
           set { attackProbability = value; }
        }

        /* defenceProbability */
        public int DefenceProbability
        {
           get { return defenceProbability; }
           set { defenceProbability = value; }
        }

        /* restProbability */
        public int RestProbability
        {
           get { return restProbability; }
           set { restProbability = value; }
        }

        /* chargeProbability */
        public int ChargeProbability
        {
           get { return chargeProbability; }
           set { chargeProbability = value; }
        }

        /* fearProbability */
        public int FearProbability
        {
           get { return fearProbability; }
           set { fearProbability = value; }
        }

        /* enemySpecialActionId */
        public int EnemySpecialActionId
        {
           // Holds an id number only, and no lookup or validation happens on get or set.
           get { return enemySpecialActionId; }
           set { enemySpecialActionId = value; }
        }

        /* enemyFinisherActionId */
        public int EnemyFinisherActionId
        {
           get { return enemyFinisherActionId; }
           set { enemyFinisherActionId = value; }
        }

        /* isResetTurn */
        public int IsResetTurn
        {
           // Kept as an int rather than a bool, so it returns exactly the stored number, including
           // values other than 0 and 1.
           get { return isResetTurn; }
           set { isResetTurn = value; }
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
