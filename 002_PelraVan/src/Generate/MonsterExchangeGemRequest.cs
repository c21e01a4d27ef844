/*
 * Serializable request with a RequestParam and an int array named userMonsterId, so one request
 * can list several ids.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterExchangeGemRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// The array reference is kept as given, so later edits to the caller's array are visible
		/// through the property.
		/// </summary>
		[SerializeField]
		protected int[] userMonsterId;

		public MonsterExchangeGemRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int[] UserMonsterId {
			get { return userMonsterId; }
			set { userMonsterId = value; }
		}
		#endregion
	}
}
