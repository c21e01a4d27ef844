using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to begin a purchase of one product.
	/// </summary>
	[Serializable]
	public class BillingChargeBeginRequest : JSONSerialize
	{
		[SerializeField]
		protected string productId;

		public BillingChargeBeginRequest()
		{
			Init();
		}

		public string ProductId {
			get{ return productId; }
			set{ productId = value; }
		}
	}
}
