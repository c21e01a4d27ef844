using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response to beginning a purchase: the result code and the transaction id.
	/// </summary>
	[Serializable]
	public class BillingChargeBeginResponse : JSONSerialize
	{
		[SerializeField]
		protected int code;
		[SerializeField]
		protected int tranId;

		public BillingChargeBeginResponse()
		{
			Init();
		}

		public int Code {
			get{ return code; }
			set{ code = value; }
		}

		public int TranId {
			get{ return tranId; }
			set{ tranId = value; }
		}
	}
}
