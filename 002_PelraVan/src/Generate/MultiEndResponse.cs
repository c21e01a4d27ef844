/*
 * Serializable response holding three UserQuestResultData values, one for the host and two in
 * numbered guest fields. Each value has its own property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiEndResponse : JSONSerialize
	{
		[SerializeField]
		protected UserQuestResultData hostQuestResult;
		/// <summary>
		/// The guest results are fixed, named fields rather than an array, so a third guest would
		/// need a new field and property.
		/// </summary>
		[SerializeField]
		protected UserQuestResultData guest1QuestResult;
		[SerializeField]
		protected UserQuestResultData guest2QuestResult;

		public MultiEndResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public UserQuestResultData HostQuestResult {
			get { return hostQuestResult; }
			set { hostQuestResult = value; }
		}
		public UserQuestResultData Guest1QuestResult {
			get { return guest1QuestResult; }
			set { guest1QuestResult = value; }
		}
		public UserQuestResultData Guest2QuestResult {
			get { return guest2QuestResult; }
			set { guest2QuestResult = value; }
		}
		#endregion
	}
}
