/*
 * Serializable request carrying a RequestParam and an int questPlayId, each through a pass-through
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiContinueRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// questPlayId stays 0 unless it is set before the request is serialized.
		/// </summary>
		[SerializeField]
		protected int questPlayId;

		public MultiContinueRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int QuestPlayId {
			get { return questPlayId; }
			set { questPlayId = value; }
		}
		#endregion
	}
}
