using System;
using System.Collections;
using UnityEngine;
using Billing = Prime31.Billing;

namespace PelraVan
{
	public partial class BillingHelper
	{
		/// <summary>
		/// Asks the store for the purchases it still holds; the callback gets (error, code). Without
		/// a store (billing not supported) it reports NOT_SUPPORTED_ERROR.
		/// </summary>
		static IEnumerator UpdateInventory(MonoBehaviour component, Action<bool, Billing.ErrorState> callback)
		{
			yield return new WaitUntil(() => Billing.isDone());
			if (!Billing.supported) {
				callback(true, Billing.ErrorState.NOT_SUPPORTED_ERROR);
			} else {
				callback(Billing.isError(), Billing.getErrorCode());
			}
		}
	}
}
