using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response to registering the birth date: 0 when accepted.
	/// </summary>
	[Serializable]
	public class BillingSetChargeRatingInfoResponse : JSONSerialize
	{
		[SerializeField]
		protected int code;

		public BillingSetChargeRatingInfoResponse()
		{
			Init();
		}

		public int Code {
			get{ return code; }
			set{ code = value; }
		}
	}
}
