/*
 * Holds three strings, a background resource id, a name and a prefab name, with no conversion. The
 * serialization callbacks are therefore empty, and the copy constructor copies the three
 * references.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛QuestResource}テーブル
    public class MstQuestResource : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛背景リソースID}
        /// </summary>
        [SerializeField]
        protected string	bgResourceId;


        //!愛背景リソースID}setter
        public string	BgResourceId	{ get { return bgResourceId; } set { this.bgResourceId = value; } }

        /// <summary>
        /// 賜名称
        /// </summary>
        [SerializeField]
        protected string	name;

        //!賜名称setter
        public string	Name	{ get { return name; } set { this.name = value; } }

        /// <summary>
        /// 賜プレハブ名
        /// </summary>
        [SerializeField]
        protected string	prefabName;

        //!賜プレハブ名setter
        public string	PrefabName	{ get { return prefabName; } set { this.prefabName = value; } }

        /// <summary>
        /// All three strings are null until Init or loaded data sets them, so code that reads
        /// PrefabName on a fresh instance should expect null.
        /// </summary>
        public MstQuestResource()
        {
            Init();
        }

        public MstQuestResource(MstQuestResource src)
        {
            this.bgResourceId	= src.bgResourceId;
            this.name	= src.name;
            this.prefabName	= src.prefabName;
        }

        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
