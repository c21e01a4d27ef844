/*
 * Serializable response carrying an array of UserQuestBaseData. The property returns the same
 * array reference it stores.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetQuestListResponse : JSONSerialize
	{
		[SerializeField]
		protected UserQuestBaseData[] questBaseData;

		public MultiGetQuestListResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserQuestBaseData[] QuestBaseData {
			get { return questBaseData; }
			set { questBaseData = value; }
		}
		#endregion
	}
}
