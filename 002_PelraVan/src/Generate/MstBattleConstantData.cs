/*
 * Keeps a set of battle tuning values as twelve [SerializeField] fields, seven Int32 and five
 * Single, each with a get/set property that reads and writes the field unchanged. Nothing here
 * checks ranges or relations between values, such as comboFxMax_1 against comboFxMax_2, so callers
 * get exactly what was loaded. The default constructor calls the inherited Init; the copy
 * constructor copies all twelve fields without calling it. Both ISerializationCallbackReceiver
 * hooks are empty.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Battle constants, a single-row table.
    /// </summary>
    [Serializable]
    public class MstBattleConstantData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// comboFxStep, comboFxMax_1 and comboFxMax_2 are independent ints; no code in this class
        /// ties the step to either maximum or orders the two maximums.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 comboFxStep;
        [UnityEngine.SerializeField]
        protected System.Int32 comboFxMax_1;
        [UnityEngine.SerializeField]
        protected System.Int32 comboFxMax_2;
        /// <summary>
        /// The turn and heal values are raw Int32 with no bounds, so zero or negative numbers load
        /// and read back unchanged.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 coopLimitTurn;
        [UnityEngine.SerializeField]
        protected System.Int32 balanceHealValue;
        [UnityEngine.SerializeField]
        protected System.Int32 restAddBalanceHealValue;
        [UnityEngine.SerializeField]
        protected System.Int32 aiGuardTurn;
        /// <summary>
        /// The remaining five fields are Single rather than Int32, so they hold fractional values;
        /// no unit is attached to any of them in code.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Single supportJustSpan;
        [UnityEngine.SerializeField]
        protected System.Single supportJustStat;
        [UnityEngine.SerializeField]
        protected System.Single supportHitTiming;
        [UnityEngine.SerializeField]
        protected System.Single tiesLinkCameraDelay1;
        [UnityEngine.SerializeField]
        protected System.Single tiesLinkCameraDelay2;

        /// <summary>
        /// constructor
        /// </summary>
        public MstBattleConstantData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstBattleConstantData(MstBattleConstantData src) :
            base()
        {
            // Copies every field from src in declaration order; a field added to the class without
            // a line here keeps its type's default, 0 or 0f, in copies.
            this.comboFxStep = src.comboFxStep;
            this.comboFxMax_1 = src.comboFxMax_1;
            this.comboFxMax_2 = src.comboFxMax_2;
            this.coopLimitTurn = src.coopLimitTurn;
            this.balanceHealValue = src.balanceHealValue;
            this.restAddBalanceHealValue = src.restAddBalanceHealValue;
            this.aiGuardTurn = src.aiGuardTurn;
            this.supportJustSpan = src.supportJustSpan;
            this.supportJustStat = src.supportJustStat;
            this.supportHitTiming = src.supportHitTiming;
            this.tiesLinkCameraDelay1 = src.tiesLinkCameraDelay1;
            this.tiesLinkCameraDelay2 = src.tiesLinkCameraDelay2;
        }

        public System.Int32 ComboFxStep
        {
            get { return this.comboFxStep; }
            set { this.comboFxStep = value; }
        }

        public System.Int32 ComboFxMax_1
        {
            get { return this.comboFxMax_1; }
            set { this.comboFxMax_1 = value; }
        }

        public System.Int32 ComboFxMax_2
        {
            get { return this.comboFxMax_2; }
            set { this.comboFxMax_2 = value; }
        }

        public System.Int32 CoopLimitTurn
        {
            get { return this.coopLimitTurn; }
            set { this.coopLimitTurn = value; }
        }

        public System.Int32 BalanceHealValue
        {
            get { return this.balanceHealValue; }
            set { this.balanceHealValue = value; }
        }

        public System.Int32 RestAddBalanceHealValue
        {
            get { return this.restAddBalanceHealValue; }
            set { this.restAddBalanceHealValue = value; }
        }

        public System.Int32 AiGuardTurn
        {
            get { return this.aiGuardTurn; }
            set { this.aiGuardTurn = value; }
        }

        public System.Single SupportJustSpan
        {
            get { return this.supportJustSpan; }
            set { this.supportJustSpan = value; }
        }

        public System.Single SupportJustStat
        {
            get { return this.supportJustStat; }
            set { this.supportJustStat = value; }
        }

        public System.Single SupportHitTiming
        {
            get { return this.supportHitTiming; }
            set { this.supportHitTiming = value; }
        }

        public System.Single TiesLinkCameraDelay1
        {
            get { return this.tiesLinkCameraDelay1; }
            set { this.tiesLinkCameraDelay1 = value; }
        }

        public System.Single TiesLinkCameraDelay2
        {
            get { return this.tiesLinkCameraDelay2; }
            set { this.tiesLinkCameraDelay2 = value; }
        }

        /// <summary>
        /// Int32 and Single fields need no conversion, so both hooks are empty; Unity still calls
        /// them whenever it serializes or deserializes this object.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
