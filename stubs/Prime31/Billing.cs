// Stand-in for Prime31's in-app billing plug-in: no store here, so billing is not supported and
// every purchase fails; only a test's own call (SetSupported) may say otherwise.
namespace Prime31
{
	public static class Billing
	{
		public enum ErrorState
		{
			SUCCESS,
			CANCEL,
			RETRY,
			NOT_SUPPORTED_ERROR,
			ITEM_ALREADY_OWNED,
			CHARGEBEGIN_ERROR,
			CHARGEEND_ERROR,
			RATINGINFO_ERROR,
			RECEIPT_BROKEN_ERROR,
		}

		static ErrorState s_error = ErrorState.SUCCESS;
		static int s_transaction;
		static bool s_hasTransaction;

		public static bool supported { get; private set; }

		/// <summary>For tests only: lets the billing calls run as on a device with a store.</summary>
		public static void SetSupported(bool value) { supported = value; }

		public static void init(string licenseKey) { s_error = supported ? ErrorState.SUCCESS : ErrorState.NOT_SUPPORTED_ERROR; }
		public static bool isDone() { return true; }
		public static bool isError() { return s_error != ErrorState.SUCCESS; }
		public static ErrorState getErrorCode() { return s_error; }

		/// <summary>No store answers, so the purchase fails.</summary>
		public static void purchaseProduct(string productId, string payload) { s_error = ErrorState.CANCEL; }

		public static void setTransaction(int tranId) { s_transaction = tranId; s_hasTransaction = true; }
		public static bool getTransaction(out int tranId) { tranId = s_transaction; return s_hasTransaction; }

		/// <summary>No store, so there is never a receipt.</summary>
		public static bool getReceiptData(out string productId, out string receipt, out string signature)
		{
			productId = receipt = signature = null;
			return false;
		}

		public static void clearReceiptData() { s_hasTransaction = false; }
		public static void consumeProduct(string productId) { }
	}
}
