/*
 * Serializable request holding a RequestParam and a QuestType, each exposed by a plain property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetQuestListRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// questType takes its type's default value until it is set.
		/// </summary>
		[SerializeField]
		protected QuestType questType;

		public MultiGetQuestListRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public QuestType QuestType {
			get { return questType; }
			set { questType = value; }
		}
		#endregion
	}
}
