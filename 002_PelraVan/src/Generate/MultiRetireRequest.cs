/*
 * Serializable request with a RequestParam, an int questPlayId and a bool hasDefeated, each behind
 * a plain property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiRetireRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int questPlayId;
		/// <summary>
		/// hasDefeated defaults to false, so it stays false unless HasDefeated is set.
		/// </summary>
		[SerializeField]
		protected bool hasDefeated;

		public MultiRetireRequest()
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
		public bool HasDefeated {
			get { return hasDefeated; }
			set { hasDefeated = value; }
		}
		#endregion
	}
}
