/*
 * Story map master record that is either filled from a JSON node or built empty.
 */
using UnityEngine;
using SimpleJSON;


namespace PelraVan
{
	[System.Serializable]
    public class MstStoryMapData : PelraVan.Generate.MstStoryMapData
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public MstStoryMapData (SimpleJSON.JSONNode json)
		{
			LoadJson (json);
		}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MstStoryMapData()
		{
            // Only the parameterless constructor calls Init. The JSON constructor never calls it.
            Init();
        }
	}
}
