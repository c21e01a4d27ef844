/*
 * Secret book quest master record, filled from a JSON node through the inherited LoadJson. Its
 * Init does nothing.
 */
using UnityEngine;
using SimpleJSON;


namespace PelraVan
{
	[System.Serializable]
    public class MstSecretBookQuest : PelraVan.Generate.MstSecretBookQuest
	{
		public MstSecretBookQuest (SimpleJSON.JSONNode json)
		{
			LoadJson (json);
		}

        public MstSecretBookQuest ()
		{
        }

		public override void Init ()
		{
		}
	}
}
