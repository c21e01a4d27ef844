/*
 * Holds one monster level row, its level, experience and attack, defense and speed values, as five
 * Unity-serialized integers with pass-through properties. The default constructor calls the
 * inherited Init; the copy constructor copies all five fields instead and throws
 * NullReferenceException if src is null.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster level row: exp and stats at a level.
    /// </summary>
    [Serializable]
    public class MstMonsterLevelData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        /// <summary>
        /// Fields are protected SerializeField so Unity stores them; the properties add no
        /// validation, so any int, including a negative one, is kept.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.Int32 level;
        [UnityEngine.SerializeField]
        protected System.Int32 exp;
        [UnityEngine.SerializeField]
        protected System.Int32 atk;
        [UnityEngine.SerializeField]
        protected System.Int32 def;
        [UnityEngine.SerializeField]
        protected System.Int32 spd;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterLevelData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterLevelData(MstMonsterLevelData src) :
            base()
        {
            // Each field is a value type, so the copy shares nothing with src after this
            // constructor returns.
            this.level = src.level;
            this.exp = src.exp;
            this.atk = src.atk;
            this.def = src.def;
            this.spd = src.spd;
        }

        public System.Int32 Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        public System.Int32 Exp
        {
            get { return this.exp; }
            set { this.exp = value; }
        }

        public System.Int32 Atk
        {
            get { return this.atk; }
            set { this.atk = value; }
        }

        public System.Int32 Def
        {
            get { return this.def; }
            set { this.def = value; }
        }

        public System.Int32 Spd
        {
            get { return this.spd; }
            set { this.spd = value; }
        }

        /// <summary>
        /// Neither callback does any work, so serialized values are used unchanged.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
