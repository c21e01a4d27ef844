// Stand-in for the game's Prime31 in-app billing bridge (Google Play). It answers unpaid: the store
// is not supported, init and every purchase end with NOT_SUPPORTED_ERROR. Only a test's own call to
// SetSupported(true) makes the store succeed: a purchase then holds its receipt until consumed.
using System;

namespace Prime31
{
	public static class Billing
	{
		public enum ErrorState { SUCCESS, NOT_SUPPORTED_ERROR, CANCEL, RETRY, ITEM_ALREADY_OWNED, RECEIPT_BROKEN_ERROR, CHARGEBEGIN_ERROR, CHARGEEND_ERROR, RATINGINFO_ERROR }

		static ErrorState s_error = ErrorState.SUCCESS;
		static int? s_transaction;
		static string s_productId, s_receipt, s_receiptId;

		public static bool supported { get; private set; }

		/// <summary>For a test only: a store that supports billing and lets each purchase succeed.</summary>
		public static void SetSupported(bool value) { supported = value; s_transaction = null; s_productId = null; }

		static void Answer() { s_error = supported ? ErrorState.SUCCESS : ErrorState.NOT_SUPPORTED_ERROR; }

		public static void init(string publicKey) { Answer(); }
		public static bool isDone() { return true; }
		public static bool isError() { return s_error != ErrorState.SUCCESS; }
		public static ErrorState getErrorCode() { return s_error; }

		public static void purchaseProduct(string productId, string developerPayload)
		{
			Answer();
			if (!supported) return;
			s_productId = productId;
			string order = Guid.NewGuid().ToString("N");
			s_receipt = "{\"orderId\":\"" + order + "\",\"productId\":\"" + productId + "\",\"purchaseState\":0}";
			s_receiptId = Convert.ToBase64String(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(s_receipt)));
		}

		public static void consumeProduct(string productId)
		{
			Answer();
			if (supported) s_transaction = null;
		}

		public static void setTransaction(int tranId) { s_transaction = tranId; }
		public static bool getTransaction(out int tranId) { tranId = s_transaction ?? 0; return s_transaction.HasValue; }

		public static bool getReceiptData(out string productId, out string receipt, out string receiptId)
		{
			productId = s_productId; receipt = s_receipt; receiptId = s_receiptId;
			return s_productId != null;
		}

		public static void clearReceiptData() { s_productId = s_receipt = s_receiptId = null; }
	}
}
