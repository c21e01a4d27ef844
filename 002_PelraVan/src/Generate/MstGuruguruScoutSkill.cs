/*
 * Holds one scout skill master record as a plain data object that Unity can serialize. The four
 * protected fields marked SerializeField carry the data, and the public properties read and write
 * them directly with no checks. An instance is built either by the default constructor, which runs
 * the base class's Init, or by copying another record field by field. The serialization callbacks
 * are empty, so loading and saving move the stored values unchanged.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// ぐるぐるスカウトスキルマスタ
    /// </summary>
    [Serializable]
    public class MstGuruguruScoutSkill : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.Int32 id;
        [UnityEngine.SerializeField]
        protected ScoutSkillType type;
        [UnityEngine.SerializeField]
        protected System.Int32 value;
        [UnityEngine.SerializeField]
        protected System.String description;

        /// <summary>
        /// constructor
        /// </summary>
        public MstGuruguruScoutSkill() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstGuruguruScoutSkill(MstGuruguruScoutSkill src) :
            base()
        {
            // The copy constructor skips Init and reads src's fields directly, so a null src
            // throws NullReferenceException. The copy shares the same immutable description
            // string.
            this.id = src.id;
            this.type = src.type;
            this.value = src.value;
            this.description = src.description;
        }

        /// <summary>
        /// ID
        /// </summary>
        public System.Int32 Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// タイプ
        /// </summary>
        public ScoutSkillType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// 値
        /// </summary>
        public System.Int32 Value
        {
            get { return this.value; }
            // In this setter, value is the setter's parameter and this.value is the field, so the
            // this qualifier is what keeps the assignment off the parameter itself.
            set { this.value = value; }
        }

        /// <summary>
        /// サマリ
        /// </summary>
        public System.String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
