namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Level-up table: cumulative exp per rarity and level.
    /// </summary>
    [Serializable]
    public class MstMonsterLevelupData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 rarity;
        [UnityEngine.SerializeField]
        protected System.Int32 level;
        [UnityEngine.SerializeField]
        protected System.Int32 exp;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterLevelupData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterLevelupData(MstMonsterLevelupData src) :
            base()
        {
            this.rarity = src.rarity;
            this.level = src.level;
            this.exp = src.exp;
        }

        public RarityKind Rarity
        {
            get { return (RarityKind)this.rarity; }
            set { this.rarity = (int)value; }
        }

        public System.Int32 Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        // exp has no property here: PelraVan.MstMonsterLevelupData exposes it as ExpTotal (and a protected Exp).

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
