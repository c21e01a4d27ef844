/*
 * Serializable request with a RequestParam and an int playingMultiQuestId. MultiRetireRequest
 * names its id questPlayId instead.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiForceRetireRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// The id defaults to 0 when it is never set.
		/// </summary>
		[SerializeField]
		protected int playingMultiQuestId;

		public MultiForceRetireRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int PlayingMultiQuestId {
			get { return playingMultiQuestId; }
			set { playingMultiQuestId = value; }
		}
		#endregion
	}
}
