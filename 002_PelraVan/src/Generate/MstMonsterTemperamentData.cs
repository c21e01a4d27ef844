/*
 * A master-data row pairing a monster base id and a temperament with five integer action values:
 * attack, defence, rest, charge and fear. JSONSerialize reads and writes each protected field
 * under its field name, while callers go through the properties, where TemperamentId converts the
 * stored int to and from TemperamentKind.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Action weights of a monster base for a temperament.
    /// </summary>
    [Serializable]
    public class MstMonsterTemperamentData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 monsterBaseId;
        /// <summary>
        /// Kept as a plain int so the JSON holds a number; the TemperamentId property does the enum
        /// cast.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 temperamentId;
        /// <summary>
        /// This class enforces no range or total on the five action values.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 actionAttack;
        [UnityEngine.SerializeField]
        protected System.Int32 actionDefence;
        [UnityEngine.SerializeField]
        protected System.Int32 actionRest;
        [UnityEngine.SerializeField]
        protected System.Int32 actionCharge;
        [UnityEngine.SerializeField]
        protected System.Int32 actionFear;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterTemperamentData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterTemperamentData(MstMonsterTemperamentData src) :
            base()
        {
            // Copies all seven fields one by one; Init is not called.
            this.monsterBaseId = src.monsterBaseId;
            this.temperamentId = src.temperamentId;
            this.actionAttack = src.actionAttack;
            this.actionDefence = src.actionDefence;
            this.actionRest = src.actionRest;
            this.actionCharge = src.actionCharge;
            this.actionFear = src.actionFear;
        }

        public System.Int32 MonsterBaseId
        {
            get { return this.monsterBaseId; }
            set { this.monsterBaseId = value; }
        }

        public TemperamentKind TemperamentId
        {
            // A number with no matching TemperamentKind member still casts without error, e.g. 99
            // comes back as (TemperamentKind)99.
            get { return (TemperamentKind)this.temperamentId; }
            set { this.temperamentId = (int)value; }
        }

        public System.Int32 ActionAttack
        {
            get { return this.actionAttack; }
            set { this.actionAttack = value; }
        }

        public System.Int32 ActionDefence
        {
            get { return this.actionDefence; }
            set { this.actionDefence = value; }
        }

        public System.Int32 ActionRest
        {
            get { return this.actionRest; }
            set { this.actionRest = value; }
        }

        public System.Int32 ActionCharge
        {
            get { return this.actionCharge; }
            set { this.actionCharge = value; }
        }

        public System.Int32 ActionFear
        {
            get { return this.actionFear; }
            set { this.actionFear = value; }
        }

        /// <summary>
        /// Empty because the enum conversion lives in the property, not in a post-load step.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
