/*
 * Serializable request with a RequestParam, an int user monster id and a bool regular, each behind
 * a plain property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRegularRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int userMonsterId;
		/// <summary>
		/// regular defaults to false, so it stays false unless Regular is set.
		/// </summary>
		[SerializeField]
		protected bool regular;

		public MonsterRegularRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int UserMonsterId {
			get { return userMonsterId; }
			set { userMonsterId = value; }
		}
		public bool Regular {
			get { return regular; }
			set { regular = value; }
		}
		#endregion
	}
}
