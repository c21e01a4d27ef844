/*
 * Holds one monster resource row: an integer id and six strings naming the monster, its model, two
 * icons, a description and a voice. All seven are Unity-serialized fields exposed through
 * pass-through properties with no checks. The default constructor calls the inherited Init; the
 * copy constructor copies all seven fields without it.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Monster display resources: name, model, icons, description and voice.
    /// </summary>
    [Serializable]
    public class MstMonsterResourceData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 monsterResourceId;
        /// <summary>
        /// The string fields apply no validation, so null or empty values are stored and returned
        /// as they are.
        /// </summary>
        [UnityEngine.SerializeField]
        protected System.String name;
        [UnityEngine.SerializeField]
        protected System.String modelName;
        [UnityEngine.SerializeField]
        protected System.String iconName;
        [UnityEngine.SerializeField]
        protected System.String unitIconName;
        [UnityEngine.SerializeField]
        protected System.String description;
        [UnityEngine.SerializeField]
        protected System.String voiceName;

        /// <summary>
        /// constructor
        /// </summary>
        public MstMonsterResourceData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstMonsterResourceData(MstMonsterResourceData src) :
            base()
        {
            // A null src throws NullReferenceException on this first field access.
            this.monsterResourceId = src.monsterResourceId;
            // Strings are copied by reference, and because .NET strings are immutable, assigning a
            // new Name to the copy leaves src's value unchanged.
            this.name = src.name;
            this.modelName = src.modelName;
            this.iconName = src.iconName;
            this.unitIconName = src.unitIconName;
            this.description = src.description;
            this.voiceName = src.voiceName;
        }

        public System.Int32 MonsterResourceId
        {
            get { return this.monsterResourceId; }
            set { this.monsterResourceId = value; }
        }

        public System.String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public System.String ModelName
        {
            get { return this.modelName; }
            set { this.modelName = value; }
        }

        public System.String IconName
        {
            get { return this.iconName; }
            set { this.iconName = value; }
        }

        public System.String UnitIconName
        {
            get { return this.unitIconName; }
            set { this.unitIconName = value; }
        }

        public System.String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public System.String VoiceName
        {
            get { return this.voiceName; }
            set { this.voiceName = value; }
        }

        /// <summary>
        /// Both callbacks are empty, so the strings are kept exactly as Unity read them.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
