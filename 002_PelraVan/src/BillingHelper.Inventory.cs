using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using Billing = Prime31.Billing;

namespace PelraVan
{
	public partial class BillingHelper
	{
		/// <summary>
		/// Asks the store for the purchases it still holds; the callback gets (error, code). Without
		/// a store (billing not supported) it reports NOT_SUPPORTED_ERROR. The products on sale are
		/// the master data's for this device (Android, OsType 2), in the shop's order.
		/// </summary>
		static IEnumerator UpdateInventory(MonoBehaviour component, Action<bool, Billing.ErrorState> callback)
		{
			mProductList = MstData.BillingProductCollection.Data.Where(p => p.OsType == 2).Select(p => {
				var product = new BillingProduct();
				JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(p), product);
				return product;
			}).ToArray();
			Array.Sort(mProductList, BillingProductSortFunc);
			yield return new WaitUntil(() => Billing.isDone());
			if (!Billing.supported) {
				callback(true, Billing.ErrorState.NOT_SUPPORTED_ERROR);
			} else {
				callback(Billing.isError(), Billing.getErrorCode());
			}
		}
	}
}
