/*
 * A serializable request body holding a transaction id plus the store's purchase data, data
 * signature, receipt and receipt transaction id. Each field is exposed through a plain get/set
 * property, and the constructor calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to end a purchase: the transaction and the store's purchase data and signature.
	/// </summary>
	[Serializable]
	public class BillingChargeEndRequest : JSONSerialize
	{
		[SerializeField]
		protected int tranId;
		[SerializeField]
		protected string purchaseData;
		[SerializeField]
		protected string dataSignature;
		[SerializeField]
		protected string receiptData;
		[SerializeField]
		protected string receiptTransactionId;

		public BillingChargeEndRequest()
		{
			Init();
		}

		public int TranId {
			get{ return tranId; }
			set{ tranId = value; }
		}

		public string PurchaseData {
			get{ return purchaseData; }
			set{ purchaseData = value; }
		}

		public string DataSignature {
			get{ return dataSignature; }
			set{ dataSignature = value; }
		}

		public string ReceiptData {
			get{ return receiptData; }
			set{ receiptData = value; }
		}

		public string ReceiptTransactionId {
			get{ return receiptTransactionId; }
			set{ receiptTransactionId = value; }
		}
	}
}
