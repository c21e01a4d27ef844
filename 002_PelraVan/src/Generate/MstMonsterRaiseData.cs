/*
 * Holds one raise row, an id and four maximum-addition values for attack, defense, HP and speed,
 * as Unity-serialized integers behind pass-through properties. These four fields have the same
 * names as the raise fields in MstMonsterRarityConstantData. The default constructor calls Init;
 * the copy constructor copies all five fields without it.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster raise caps: maximum added ATK, DEF, HP and SPD.
    /// </summary>
    [Serializable]
    public class MstMonsterRaiseData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 raiseId;
        /// <summary>
        /// The names say maximum, but nothing in this class clamps anything to these values; they
        /// are only stored and returned.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddAtk;
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddDef;
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddHp;
        [UnityEngine.SerializeField]
        protected System.Int32 maxAddSpd;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterRaiseData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterRaiseData(MstMonsterRaiseData src) :
            base()
        {
            // A null src throws NullReferenceException here; all copied values are ints, so the
            // new row shares nothing with src.
            this.raiseId = src.raiseId;
            this.maxAddAtk = src.maxAddAtk;
            this.maxAddDef = src.maxAddDef;
            this.maxAddHp = src.maxAddHp;
            this.maxAddSpd = src.maxAddSpd;
        }

        public System.Int32 RaiseId
        {
            get { return this.raiseId; }
            set { this.raiseId = value; }
        }

        public System.Int32 MaxAddAtk
        {
            get { return this.maxAddAtk; }
            set { this.maxAddAtk = value; }
        }

        public System.Int32 MaxAddDef
        {
            get { return this.maxAddDef; }
            set { this.maxAddDef = value; }
        }

        public System.Int32 MaxAddHp
        {
            get { return this.maxAddHp; }
            set { this.maxAddHp = value; }
        }

        public System.Int32 MaxAddSpd
        {
            get { return this.maxAddSpd; }
            set { this.maxAddSpd = value; }
        }

        /// <summary>
        /// The callbacks are empty and keep the serialized values as they are.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
