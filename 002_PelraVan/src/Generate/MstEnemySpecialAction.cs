/*
 * Represents one enemy special action record: an id, an action type, an action variation, times,
 * duration and two effective values, all stored as ints for Unity serialization. The type and
 * variation properties convert between those ints and the QuestSpecialActionType and
 * QuestSpecialActionVariation enums. The other properties pass values through unchanged. Records
 * come either from the parameterless constructor, which runs the inherited Init, or from a
 * field-by-field copy.
 */
namespace PelraVan.Generate
{
    using System;
    using UnityEngine;

    /*
     * マスタテーブル項目クラス
     */
    [Serializable]
    public class MstEnemySpecialAction : JSONSerialize, ISerializationCallbackReceiver
    {
        #region serialize

        /* specialActionId */
        [SerializeField]
        protected int specialActionId;

        /* actionType */
        [SerializeField]
        protected int actionType;

        /* actionVariation */
        [SerializeField]
        protected int actionVariation;

        /* times */
        [SerializeField]
        protected int times;

        /* duration */
        [SerializeField]
        protected int duration;

        /* effectiveValue_1 */
        [SerializeField]
        protected int effectiveValue_1;

        /* effectiveValue_2 */
        [SerializeField]
        protected int effectiveValue_2;

        #endregion serialize

        public MstEnemySpecialAction()
        {
            // Runs Init from the JSONSerialize base class, which the copy constructor does not do.
            Init();
        }

        /// <summary>
        /// Copies all seven fields from src, including the raw ints behind the two enum properties,
        /// so even undefined enum numbers carry over unchanged. A null src throws
        /// NullReferenceException.
        /// </summary>
        public MstEnemySpecialAction(MstEnemySpecialAction src)
        {
            /* specialActionId */
            this.specialActionId = src.specialActionId;

            /* actionType */
            this.actionType = src.actionType;

            /* actionVariation */
            this.actionVariation = src.actionVariation;

            /* times */
            this.times = src.times;

            /* duration */
            this.duration = src.duration;

            /* effectiveValue_1 */
            this.effectiveValue_1 = src.effectiveValue_1;

            /* effectiveValue_2 */
            this.effectiveValue_2 = src.effectiveValue_2;
        }

        /* specialActionId */
        public int SpecialActionId
        {
           get { return specialActionId; }
           set { specialActionId = value; }
        }

        /* actionType */
        public QuestSpecialActionType ActionType
        {
           // The cast does not check that the number is a defined QuestSpecialActionType member. A
           // stored 99 returns (QuestSpecialActionType)99, and setting that value writes 99 back.
           get { return (QuestSpecialActionType)actionType; }
           set { actionType = (int)value; }
        }

        /* actionVariation */
        public QuestSpecialActionVariation ActionVariation
        {
           // Uses the same unchecked int-to-enum conversion as ActionType, applied here to the
           // variation field.
           get { return (QuestSpecialActionVariation)actionVariation; }
           set { actionVariation = (int)value; }
        }

        /* times */
        public int Times
        {
           get { return times; }
           set { times = value; }
        }

        /* duration */
        public int Duration
        {
           get { return duration; }
           set { duration = value; }
        }

        /* effectiveValue_1 */
        public int EffectiveValue_1
        {
           // Both effective values are plain ints with no meaning applied in this class. How they
           // are used depends on the code that reads the record.
           get { return effectiveValue_1; }
           set { effectiveValue_1 = value; }
        }

        /* effectiveValue_2 */
        public int EffectiveValue_2
        {
           get { return effectiveValue_2; }
           set { effectiveValue_2 = value; }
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
