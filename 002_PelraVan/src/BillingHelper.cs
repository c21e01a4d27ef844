/*
 * Drives in-app purchases as chained Unity coroutines, using the Prime31 Billing plugin on one
 * side and the game server's charge API on the other. InitBilling starts the plugin and then
 * refreshes the product inventory. Purchase asks the server to begin a charge, buys through the
 * store, stores the server transaction id in the plugin and hands off to Consume. Consume sends
 * the receipt to the server, consumes the item in the store, refreshes inventory and credits
 * crystals. Every step reports through an Action<bool, ErrorState> where true means failure, and
 * each caller waits on a local done flag that this callback sets. Static fields hold the latest
 * server responses, which later steps read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Billing = Prime31.Billing;
using Generate = PelraVan.Generate;

namespace PelraVan
{
	public partial class BillingHelper
	{
		/// <summary>
		/// Filled by UpdateInventory (InitBilling); Consume looks the bought product up here, so it
		/// must be set before any purchase is consumed.
		/// </summary>
		private static BillingProduct[] mProductList;
		/// <summary>
		/// Read by ChargeBegin, Purchase and Consume right after WebAPI.BillingChargeBegin
		/// finishes, so it has to be stored through SetChargeBeginResponse by then. Its TranId
		/// becomes the plugin's transaction id.
		/// </summary>
		private static Generate.BillingChargeBeginResponse mChargeBeginResponse;
		/// <summary>
		/// Consume reads its Code after BillingChargeEnd. Codes 1, 2 and 4 abort, and only 0
		/// credits crystals.
		/// </summary>
		private static Generate.BillingChargeEndResponse mChargeEndResponse;
		
		private static Generate.BillingGetProductListResponse mProductListResponse = null;
		/// <summary>
		/// Prefers the birth year registered in the tutorial. A zero there means none was
		/// registered, so the server response's value is used instead. Callers go through
		/// BirthYear, which checks the response for null first.
		/// </summary>
		private static int GetBirthYearResponseOrTutorialRegistered()
		{
			return WebAPI.getTutorialRegisteredBirthYear() == 0 ? mProductListResponse.BirthYear : WebAPI.getTutorialRegisteredBirthYear();
		}
		private static int GetBirthMonthResponseOrTutorialRegistered()
		{
			return WebAPI.getTutorialRegisteredBirthMonth() == 0 ? mProductListResponse.BirthMonth : WebAPI.getTutorialRegisteredBirthMonth();
		}
		public static void SetProductListResponse(Generate.BillingGetProductListResponse res)
		{
			mProductListResponse = res;
		}
		/// <summary>
		/// Each of these returns 0 (or null) until a product list response has been set. For
		/// example, a tutorial year of 0 and a response year of 1990 gives 1990.
		/// </summary>
		public static int BirthYear { get { return (mProductListResponse != null) ? GetBirthYearResponseOrTutorialRegistered() : 0; } }
		public static int BirthMonth { get { return (mProductListResponse != null) ? GetBirthMonthResponseOrTutorialRegistered() : 0; } }
		public static int ChargeMoneyTotal { get { return (mProductListResponse != null) ? WebAPI.getChargeMoneyTotal() : 0; } }
		public static BillingProduct[] ProductList { get { return (mProductList != null) ? mProductList : null; } }
		public static BillingAgeLimit[] AgeLimitList { get { return (mProductListResponse != null) ? mProductListResponse.AgeLimitList : null; } }

		public static void SetChargeBeginResponse(Generate.BillingChargeBeginResponse res)
		{
			mChargeBeginResponse = res;
		}
		public static void SetChargeEndResponse(Generate.BillingChargeEndResponse res)
		{
			mChargeEndResponse = res;
		}
		public static bool isSupported { get { return Billing.supported; } }
		public static bool isError { get { return Billing.isError(); } }
		public static Billing.ErrorState ErrorCode { get { return Billing.getErrorCode(); } }
		/// <summary>
		/// Orders by ProductType descending, then by Price ascending. For example, with type 2
		/// against type 1, ret = 1 - 2 = -1, so the type-2 product comes first. With equal types
		/// and prices 120 and 360, ret = -240, so the cheaper one comes first.
		/// </summary>
		public static int BillingProductSortFunc(BillingProduct a, BillingProduct b)
		{
			int ret = 0;

			int at = (int)a.ProductType;
			int bt = (int)b.ProductType;

			ret = bt - at;

			if (ret == 0) {
				ret = a.Price - b.Price;
			}

			return ret;
		}

		/// <summary>
		/// Waits for the plugin init to finish and then for UpdateInventory. A plugin error is
		/// reported with the plugin's own code and stops before the inventory step.
		/// </summary>
		public static IEnumerator InitBilling(MonoBehaviour component, Action<bool, Billing.ErrorState> ret)
		{
			bool done = false;
			bool err = false;
			Billing.ErrorState errcode = Billing.ErrorState.SUCCESS;

			Action<bool, Billing.ErrorState> cb = (e, c) => {
				done = true;
				err = e;
				errcode = c;
			};

			Billing.init("YOUR_GOOGLE_PLAY_LICENSE_KEY");
			yield return new WaitUntil(() => Billing.isDone());

			if (Billing.isError()) {
				Debug.Log("InitBilling error");
				if (ret != null) {
					ret(true, Billing.getErrorCode());
				}
				yield break;
			}

			// The flags are reset before each sub-coroutine. cb writes into these captured locals
			// and WaitUntil polls done, so stale values from an earlier step would end the wait at
			// once.
			err = false;
			done = false;
			errcode = Billing.ErrorState.SUCCESS;

			component.StartCoroutine(UpdateInventory(component, cb));
			yield return new WaitUntil(() => done);

			if (err) {
				if (ret != null) {
					ret(err, errcode);
				}
				yield break;
			}

			if (ret != null) {
				ret(false, Billing.ErrorState.SUCCESS);
			}
		}
		/// <summary>
		/// Order of steps: server charge begin, store purchase, store transaction id, consume. Each
		/// step must succeed before the next one starts, and the caller gets exactly one callback.
		/// </summary>
		public static IEnumerator Purchase(MonoBehaviour component, string id, Action<bool, Billing.ErrorState> ret)
		{
			bool done = false;
			bool err = false;
			Billing.ErrorState errcode = Billing.ErrorState.SUCCESS;

			Action<bool, Billing.ErrorState> cb = (e, c) => {
				done = true;
				err = e;
				errcode = c;
			};
			Debug.Log ("PURCHASE BEGIN");
			// Support is checked before any server call, so no charge is begun on an unsupported
			// device.
			if (!Billing.supported) {
				Debug.LogError ("BILLING NOT_SUPPORTED_ERROR");
				if (ret != null) {
					ret (true, Billing.ErrorState.NOT_SUPPORTED_ERROR);
				}
				yield break;
			}
			err = false;
			done = false;
			errcode = Billing.ErrorState.SUCCESS;

			component.StartCoroutine(ChargeBegin(component, id, cb));
			yield return new WaitUntil(() => done);
			if (err) {
				// 課金の場合は正常だとCode:1が返されるが、各処理の内部で、StartCoroutine()しており
                // 呼び出し側のcomponent.StartCoroutine()の終了条件を満たせない為、Code:1を強制的に正常扱いに置き換える
                if (mChargeBeginResponse.Code == 1)
                {
                    Debug.Log("ChargeBegin code:1");
                    if (ret != null)
                    {
                        ret(false, Billing.ErrorState.SUCCESS);
                    }
                }
                else
                {
                    if (ret != null)
                    {
                        ret(err, errcode);
                    }
                }
                yield break;
			}

			// After 60 seconds the wait ends with isDone still false, and the next check reports
			// that as CANCEL, the same as a user cancel.
			Billing.purchaseProduct(id, String.Empty);
			bool timeout = false;
			float t = Time.time;
			yield return new WaitUntil(() => {
				if(Time.time - t > 60f) {
					Debug.Log ("purchase TIME OUT");
					timeout = true;
					return true;
				}
				return Billing.isDone ();
			});

			//課金キャンセル
			if (!Billing.isDone()) {
				if (ret != null) {
					ret (true, Billing.ErrorState.CANCEL);
				}
				yield break;
			}

			if (Billing.isError ()) {
				// RETRY or ITEM_ALREADY_OWNED refresh the inventory instead of consuming here. If
				// the refresh succeeds, the flow falls through to the final success callback.
				if (Billing.getErrorCode () == Billing.ErrorState.RETRY || Billing.getErrorCode() == Billing.ErrorState.ITEM_ALREADY_OWNED) {
					Debug.Log ("PURCHASE RETRY:" + Billing.getErrorCode ());
					err = false;
					done = false;
					errcode = Billing.ErrorState.SUCCESS;

					component.StartCoroutine(UpdateInventory(component, cb));
					yield return new WaitUntil(() => done);

					if (err) {
						Debug.Log ("PURCHASE RETRY ERROR:" + Billing.getErrorCode ());
						if (ret != null) {
							ret (err, errcode);
						}
						yield break;
					}

				} else {
					Debug.Log ("PURCHASE ERROR:" + Billing.getErrorCode ());
					if (ret != null) {
						ret (true, Billing.getErrorCode ());
					}
					yield break;
				}
			} else {
				// The server transaction id is stored in the plugin so Consume can read it back
				// with getTransaction. The two-second Wait runs before consumption starts.
				Billing.setTransaction (mChargeBeginResponse.TranId);
				yield return Wait(2f);
				err = false;
				done = false;
				errcode = Billing.ErrorState.SUCCESS;
				component.StartCoroutine (Consume (component, id, cb));
				yield return new WaitUntil (() => done);
				if (err) {
					if (ret != null) {
						ret (err, errcode);
					}
					yield break;
				}
			}

			Debug.Log ("PURCHASE END");
			if (ret != null) {
				ret (false, Billing.ErrorState.SUCCESS);
			}
		}
		/// <summary>
		/// Finds the product in mProductList, so UpdateInventory must have run first. It makes sure
		/// a transaction id exists, sends the receipt to the server, consumes the item in the
		/// store, refreshes inventory and credits crystals.
		/// </summary>
		public static IEnumerator Consume(MonoBehaviour component, string id, Action<bool, Billing.ErrorState> ret)
		{
			bool done = false;
			bool err = false;
			Billing.ErrorState errcode = Billing.ErrorState.SUCCESS;
			
			Action<bool, Billing.ErrorState> cb = (e, c) => {
				done = true;
				err = e;
				errcode = c;
			};

            Debug.Log ("CONSUME BEGIN");

			// Array.Find throws ArgumentNullException on a null array. An id that is not in the
			// list reports failure (true) while passing SUCCESS as the code.
			BillingProduct purchaseProduct = Array.Find(ProductList, a => a.ProductId == id);
			if (purchaseProduct == null)
			{
				Debug.LogFormat("NO PROUCT[{0}]", id);
				if (ret != null) {
					ret (true, Billing.ErrorState.SUCCESS);
				}
				yield break;
			}

            Debug.Log("purchaseProduct.ProductType = " + purchaseProduct.ProductType);

			// Daily products trigger the notification before the support check, so it fires even
			// if a later step fails.
			if(purchaseProduct.ProductType == BillingProductType.Daily)
			{
				Singleton<LimitCrystalBuyChecker>.Instance.PushNotification();
			}

			if (!Billing.supported) {
				Debug.LogError ("BILLING NOT_SUPPORTED_ERROR");
				if (ret != null) {
					ret (true, Billing.ErrorState.NOT_SUPPORTED_ERROR);
				}
				yield break;
			}

			int tranid = 0;
			string ProductId = null;
			string ReceiptId = null;
			string Receipt = null;
			// Without a stored transaction, a new charge is begun on the server. Its TranId is
			// both stored in the plugin and used for the charge-end call.
			if (!Billing.getTransaction (out tranid)) {
				Debug.Log ("consume BRIDGEtransaction broken.");
				err = false;
				done = false;
				errcode = Billing.ErrorState.SUCCESS;
				component.StartCoroutine (ChargeBegin (component, id, cb));
				yield return new WaitUntil (() => done);
				if (err) {
                    // 課金の場合は正常だとCode:1が返されるが、各処理の内部で、StartCoroutine()しており
                    // 呼び出し側のcomponent.StartCoroutine()の終了条件を満たせない為、Code:1を強制的に正常扱いに置き換える
                    if (mChargeBeginResponse.Code == 1)
                    {
                        Debug.Log("ChargeBegin code:1");
                        if (ret != null)
                        {
                            ret(false, Billing.ErrorState.SUCCESS);
                        }
                    }
                    else
                    {
                        if (ret != null)
                        {
                            ret(err, errcode);
                        }
                    }
                    yield break;
				}
				Billing.setTransaction (mChargeBeginResponse.TranId);
				tranid = mChargeBeginResponse.TranId;
			}

			// Receipt data is required, and it is cleared right after being read, before the
			// server call.
			if (!Billing.getReceiptData (out ProductId, out Receipt, out ReceiptId)) {
				Debug.Log ("consume ReceiptData broken.");
				if (ret != null) {
					ret (true, Billing.ErrorState.RECEIPT_BROKEN_ERROR);
				}
				yield break;
			}

			Billing.clearReceiptData ();

			yield return component.StartCoroutine(WebAPI.BillingChargeEnd(component, tranid, Receipt, ReceiptId));
			if (WebAPI.isError()) {
				Debug.Log("BillingChargeEnd error");
				if (ret != null) {
					ret(true, Billing.ErrorState.CHARGEEND_ERROR);
				}
				yield break;
			}
			Debug.Log ("BillingChargeEnd code:" + mChargeEndResponse.Code);
			// Codes 1, 2 and 4 abort before the store consumption. Code 0 and any other code go
			// on, but only 0 credits crystals at the end.
			if (mChargeEndResponse.Code == 1 || mChargeEndResponse.Code == 2 || mChargeEndResponse.Code == 4) {
				if (ret != null) {
					ret (true, Billing.ErrorState.CHARGEEND_ERROR);
				}
				yield break;
			}

			Billing.consumeProduct(id);
			// After 10 seconds the wait ends. Only a plugin error stops the flow, so a timeout
			// without an error continues as success.
			float t = Time.time;
			yield return new WaitUntil(() => {
				if(Time.time - t > 10f) {
					Debug.Log ("finishPendingTransactions TIME OUT");
					return true;
				}
				return Billing.isDone();
			});
			if (Prime31.Billing.isError()) {
				if (ret != null) {
					ret (true, Billing.getErrorCode ());
				}
				yield break;
			}
			// Succeeded
			Billing.clearReceiptData ();

			// Reports the payment to Partytrack with quantity 1 and the product's Price as a JPY
			// amount.
			for (int i=0; i<mProductList.Length; i++)
			{
				if (mProductList [i].ProductId == id)
				{
					global::Partytrack.sendPayment (mProductList [i].ProductId, 1, "JPY", mProductList [i].Price);
					break;
				}
			}

			err = false;
			done = false;
			errcode = Billing.ErrorState.SUCCESS;
			// Inventory is refreshed before crediting, and a refresh failure skips the credit.
			component.StartCoroutine(UpdateInventory(component, cb));
			yield return new WaitUntil (() => done);
			if (err) {
				if (ret != null) {
					ret (err, errcode);
				}
				yield break;
			}
			if (mChargeEndResponse.Code == 0) {
				// Crystals are added to local player data, and the header is flagged to redraw
				// only when the main menu exists.
				UsrData.PlayerData.CrystalToll += purchaseProduct.PaidCrystal;
				UsrData.PlayerData.CrystalFree += purchaseProduct.FreeCrystal;
				Debug.Log ("ADD CRYSTAL: PAID=" + UsrData.PlayerData.CrystalToll + " / FREE=" + UsrData.PlayerData.CrystalFree + " / PRICE=" + purchaseProduct.Price);
				if (Singleton<MainMenu>.ExistInstance) {
					Singleton<MainMenu>.Instance.HeaderFooterGUI.HeaderManager.IsUpdate = true;
				}
			}
			Debug.Log ("CONSUME END");
			if (ret != null) {
				ret (false, Billing.ErrorState.SUCCESS);
			}
		}
		/// <summary>
		/// Sends the birth year and month to the server. The WebAPI callback result is ignored, and
		/// only WebAPI.isError decides the reported outcome.
		/// </summary>
		public static IEnumerator SetRatingInfo(MonoBehaviour component, int BirthYear, int BirthMonthe, Action<bool, Billing.ErrorState> ret)
		{
			yield return component.StartCoroutine(WebAPI.BillingSetChargeRatingInfo(component, BirthYear, BirthMonthe, new Action<int>((result) => {
			})));
			if (WebAPI.isError()) {
				Debug.Log ("BillingSetChargeRatingInfo error");
				if (ret != null) {
					ret (true, Billing.ErrorState.RATINGINFO_ERROR);
				}
				yield break;
			}
			if (ret != null) {
				ret (false, Billing.ErrorState.SUCCESS);
			}
		}
		/// <summary>
		/// A transport error and a non-zero response Code both report CHARGEBEGIN_ERROR. Purchase
		/// and Consume then check mChargeBeginResponse.Code themselves and treat 1 as success.
		/// </summary>
		public static IEnumerator ChargeBegin(MonoBehaviour component, string id, Action<bool, Billing.ErrorState> ret)
		{
			yield return component.StartCoroutine(WebAPI.BillingChargeBegin(component, id));
			if (WebAPI.isError()) {
				Debug.Log ("BillingChargeBegin error");
				if (ret != null) {
					ret (true, Billing.ErrorState.CHARGEBEGIN_ERROR);
				}
				yield break;
			}
			if (mChargeBeginResponse.Code != 0) {
				Debug.Log ("BillingChargeBegin code:" + mChargeBeginResponse.Code);
				if (ret != null) {
					ret (true, Billing.ErrorState.CHARGEBEGIN_ERROR);
				}
				yield break;
			}
			if (ret != null) {
				ret (false, Billing.ErrorState.SUCCESS);
			}
		}
		/// <summary>
		/// Times with DateTime.Now instead of Unity's Time, so Time.timeScale does not stretch the
		/// delay.
		/// </summary>
		private static IEnumerator Wait(float sec)
		{
			DateTime startTime = DateTime.Now;
			yield return new WaitUntil(() => (DateTime.Now - startTime).TotalSeconds >= sec);
		}
	}
}
