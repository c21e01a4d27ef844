using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response to ending a purchase: the result code.
	/// </summary>
	[Serializable]
	public class BillingChargeEndResponse : JSONSerialize
	{
		[SerializeField]
		protected int code;

		public BillingChargeEndResponse()
		{
			Init();
		}

		public int Code {
			get{ return code; }
			set{ code = value; }
		}
	}
}
