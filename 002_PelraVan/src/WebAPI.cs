/*
 * Wraps the game server's HTTP API as static Unity coroutines. Each request method builds a
 * request object, serializes it with JsonUtility and waits on WebAPIService.POST, started on the
 * caller's MonoBehaviour. It then checks isError() and parses response_text into a typed response.
 * Results go back through callbacks, which in most methods get 0 after success and -1 after a
 * transport error, and into shared static state such as UsrData, BillingHelper and the cached
 * product list. AppCheckVersion runs first: it clears session keys, records version statuses and
 * may move APIENDPOINT, which every later method puts in front of its route.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using VelneZo.Web;
using VelneZo.Notification;
using VelneZo.Twitter;
using VelneZo;
using PelraVan.Generate;
using PelraVan.Tutorial;

namespace PelraVan {
    public partial class WebAPI {

        /// <summary>
        /// Copied from the last app/checkVersion response. Nothing in this class interprets them,
        /// and they stay 0 until a check succeeds.
        /// </summary>
        public static int AppCheckVersionAppVerStatus = 0;
        public static int AppCheckVersionResVerStatus = 0;
        /// <summary>
        /// Server-supplied URLs from app/checkVersion. They are null until the first successful
        /// check and are overwritten by each later one.
        /// </summary>
        public static string AppCheckVersionResURL;
        public static string AppCheckVersionPhotonURL;
        public static bool fakeVersionEnable = false;
        public static string fakeVersionString;

        public static string assetBundleBrach = null;
        /// <summary>
        /// Set after the first Notification.Init attempt, whether or not it failed, so repeated
        /// AppCheckVersion calls never initialize notifications twice.
        /// </summary>
        public static bool _notfication_inited = false;
        /// <summary>
        /// Starts true, and AppCheckVersion can only clear it. Once a check runs against a
        /// non-production endpoint, nothing in this class sets it back.
        /// </summary>
        public static bool isProduction = true;

        /// <summary>
        /// Cached getProductList response that getChargeMoneyTotal reads. Null means no list is
        /// held, and the total then reads as 0.
        /// </summary>
        private static BillingGetProductListResponse m_billingProductList = null;
        /// <summary>
        /// Server time when the product list was fetched. getChargeMoneyTotal compares its month
        /// and year with the current server time to detect a month change.
        /// </summary>
        private static DateTime getMoneyDate = new DateTime();
        /// <summary>
        /// Filled only after billing/setChargeRatingInfo succeeds. Both year and month go back to 0
        /// through resetTutorialRegisteredInfo, which BillingGetProductList calls.
        /// </summary>
        private static int TutorialRegisteredBirthYear = 0;   // 入力した年

        private static int TutorialRegisteredBirthMonth = 0;  // 入力した月

        private static bool isGuruguruScoutWarp = false;
        private static string guruguruScoutWarpCode = "";
        private static DateTime lastAccess_HomeGetStatus = DateTime.MinValue;
        private static bool _userDataLoaded = false;
        private static bool isMultiInvite = false;
        private static string multiInviteCode = null;
        private static string multiInviteUrl = null;
        private static int multiPlayId = 0;
        private static UserPresentData[] present_messages;

        // response json の passingSkillData 部分と obtainDate 部分
        protected static string passingSkillData_null = ",\"passingSkillData\":{\"skillId\":0,\"name\":\"\",\"explanation\":\"\",\"type\":1,\"timingType\":1,\"actionType\":0,\"conditionType\":2,\"gaugeValue\":1,\"conditionRate\":0,\"coolTime\":100,\"effectId_1\":0,\"effectPriority_1\":1,\"effectId_2\":0,\"effectPriority_2\":1,\"effectId_3\":0,\"effectPriority_3\":1}";
        /// <summary>
        /// Both fragments begin with a comma, so they are shaped to follow an existing member
        /// inside a JSON object rather than to stand alone.
        /// </summary>
        protected static string obtainDate_null = ",\"obtainDate\":\"0001-01-01T00:00:00+09:00\"";

        private static WebAPI.QuestParamater m_QuestParameter;
        public static bool tutorialReplayMode = false;
        //チュートリアル再生モード
        public static int tutorialReplayProgress = (int)TutorialManager.TutorialProgress.Tutorial_0;
        public static bool DEBUG_refundableUser = false;

        protected static bool mDone = false;
        protected static bool mError = false;

        // ヘッダ初期値
        public static string mSessionToken = string.Empty;
        /// <summary>
        /// AppCheckVersion clears this to null along with SystemData's copy, so no key survives
        /// into a new version check.
        /// </summary>
        public static string mSharedSecurityKey = string.Empty;
        /// <summary>
        /// Default version strings used until a response supplies others.
        /// </summary>
        public static string mResponseAppVer = "1";
        public static string mResponseResVer = "1";

        // ヘッダ設定
        static Dictionary<string, string> mHeaders = new Dictionary<string, string>(){
            {"User-Agent", WebAPISettings.UserAgent},
            {"Content-Type", "application/octet-stream"},
            {"X-Gurumonj-sessiontoken", mSessionToken},
            {"X-Gurumonj-nonce", "nonce"},
            {"X-Gurumonj-oth", "oth"},
        };

        static JSONNode mDummy = JSON.Parse("{\"d\":\"m\"}");
        static WebAPI.ErrorResponse mErrorResponse = null;
        static Dictionary<string, System.Object> mResponse = null;
        static byte[] mResponseBin = null;
        static string mResponseText = null;
        static string mResponseHeaders = null;
        static int mCode = 0;

        // 暗号化フラグ
        static bool mCryptEnabled = true;

        /// <summary>
        /// The Unix time origin, marked DateTimeKind.Utc so that arithmetic against it is not
        /// shifted by the device's local time zone.
        /// </summary>
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Initializes notifications once, then posts app/checkVersion in a loop until the server
        /// stops redirecting to a different API URL. On success it stores the version statuses,
        /// resource and Photon URLs, the service-ended flag, the bridge URL and the production
        /// flag, then calls the action with 0.
        /// </summary>
        public static IEnumerator AppCheckVersion(MonoBehaviour component, Action<int> action = null)
        {
            if (_notfication_inited == false)
            {
                yield return component.StartCoroutine(Notification.Init(component));
                // Polls once per frame until Notification reports done, in addition to waiting for
                // Init's coroutine.
                while (!Notification.isDone()) { yield return null; }
                // A failed init is only logged. The flag below is still set, so the init is not
                // retried.
                if (Notification.isError())
                {
                    Debug.Log("Notification.Init() = Error");
                }
                _notfication_inited = true;
            }
            Debug.LogFormat("GCM DEVICE TOKEN [{0}]", Notification.PushToken);

            // Every check starts with no session: the native session id and both copies of the
            // shared key are cleared before the request is sent.
            SystemData.NativeSeesionId = null;
            SystemData.SharedSecurityKey = null;
            mSharedSecurityKey = null;

            // 本番URL書き換え対応
            do{
                // Each pass rebuilds the request and posts to the current APIENDPOINT, which the
                // redirect branch below may have just changed.
                Log("REQUEST: app/checkVersion");
                String url = APIENDPOINT + "app/checkVersion";

                AppCheckVersionRequest param = new AppCheckVersionRequest();
                param.AppVer = Version.ToString();
                // ResVer is the version recorded in the downloaded bundle's info file, so the
                // server sees what is actually on disk.
                BundleInfo bundleInfo = BundleInfo.FromFile(MstData.bundleStorageDir + "/" + MstData.BundleID, true);
                param.ResVer = bundleInfo.BundleVersion;
                Log("Check Downloaded ResVer : " + param.ResVer);
                param.OsType = getOsType();

                yield return component.StartCoroutine(WebAPIService.POST(
                    url,
                    JsonUtility.ToJson(param),
                    null,
                    true,
                    null));

                // The action gets 0 here as it does on success, so callers can tell a failed check
                // apart only through isError().
                if (isError())
                {
                    if (action != null)
                    {
                        action(0);
                    }
                    yield break;
                }


                AppCheckVersionResponse response = JsonUtility.FromJson<AppCheckVersionResponse>(response_text);
                Debug.Log(string.Format("AppVerStatus: {0}", response.AppVerStatus));
                Debug.Log(string.Format("ResVerStatus: {0}", response.ResVerStatus));
                Debug.Log(string.Format("ApiUrl: {0}", response.ApiUrl));
                Debug.Log(string.Format("ResUrl: {0}", response.ResUrl));
                Debug.Log(string.Format("BridgeUrl: {0}", response.BridgeUrl));

                AppCheckVersionAppVerStatus = response.AppVerStatus;
                AppCheckVersionResVerStatus = response.ResVerStatus;
                AppCheckVersionResURL = response.ResUrl;
                AppCheckVersionPhotonURL = response.PhotonUrl;
                isServiceEnded = response.ServiceEnded;

                // A non-empty ApiUrl that differs from the current endpoint switches APIENDPOINT
                // and continues, which jumps to the always-true loop condition and re-sends the
                // check to the new host. For example, posting to A and getting B back sets B and
                // posts again. The loop proceeds only when the reply echoes B or leaves ApiUrl
                // empty.
                if (!string.IsNullOrEmpty(response.ApiUrl) && APIENDPOINT != response.ApiUrl)
                {
                    APIENDPOINT = response.ApiUrl;
                    continue;
                }

                // An empty BridgeUrl leaves the previous bridge URL in place.
                if (!string.IsNullOrEmpty(response.BridgeUrl))
                {
                    WebAPISettings.BRIDGEUrl = response.BridgeUrl;
                }

                // 本番かどうか
                if (APIENDPOINT != "https://api.game-service.example/api/" && APIENDPOINT != "https://api-s.game-service.example/api/")
                {
                    // The endpoint is compared as an exact string against the two production
                    // endpoints. Any other value, including one that differs only by a trailing
                    // slash, marks the session as non-production.
                    isProduction = false;
                }
                Debug.LogFormat("PRODUCTION: {0}", isProduction);

                // False here marks the version check as done but the session as not yet made, as
                // the property's documentation describes.
                isCheckVersion = false;
                Log("END: app/checkVersion");

                if (action != null)
                {
                    action(0);
                }
                // Normal exit from the do/while(true). The only other ways out are the error yield
                // break and the redirect continue.
                break;
            }
            while (true);
        }
        

        /// <summary>
        /// Returns the same fixed OS code unconditionally, whatever platform the build runs on.
        /// AppCheckVersion is its caller here.
        /// </summary>
        private static int getOsType()
        {
            return 2;
        }

        /// <summary>
        /// ログインフラグ設定、取得
        /// AppCheckVersionからFALSEが入る
        /// makeSession後にTRUE
        /// </summary>
        public static bool isCheckVersion { get; set; }
        /// <summary>
        /// Copied from ServiceEnded on each successful version check.
        /// </summary>
        public static bool isServiceEnded { get; set; }

        #region PelraVan Billing API Call

        // 決済API
        public static IEnumerator BillingChargeBegin(MonoBehaviour component, string productId) {
            // The parsed response reaches callers only through
            // BillingHelper.SetChargeBeginResponse. The coroutine itself has no callback.
            Log("REQUEST: billing/chargeBegin");
            
            string url = APIENDPOINT + "billing/chargeBegin";

            BillingChargeBeginRequest param = new BillingChargeBeginRequest();
            param.ProductId = productId;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null, true));
            
            BillingChargeBeginResponse response = JsonUtility.FromJson<BillingChargeBeginResponse>(response_text);
            BillingHelper.SetChargeBeginResponse(response);
            
            Log("END: billing/chargeBegin");
        }

        public static IEnumerator BillingChargeEnd(MonoBehaviour component, int TranId, string ReceiptData, string ReceiptId) {
            Log("REQUEST: billing/chargeEnd");
            
            string url = APIENDPOINT + "billing/chargeEnd";

            BillingChargeEndRequest param = new BillingChargeEndRequest();
            param.TranId = TranId;
            // The caller's receipt goes out as PurchaseData and the id argument as DataSignature.
            // The request's own ReceiptData and ReceiptTransactionId fields are sent as null.
            param.PurchaseData = ReceiptData;
            param.DataSignature = ReceiptId;
            param.ReceiptData = null;
            param.ReceiptTransactionId = null;
            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null, true));

            BillingChargeEndResponse response = JsonUtility.FromJson<BillingChargeEndResponse>(response_text);
            // Dropping the cached product list makes getChargeMoneyTotal return 0 until
            // BillingGetProductList runs again, so a total cached before this purchase is not
            // reported.
            clearBillingGetProductList();
            BillingHelper.SetChargeEndResponse(response);
            
            Log("END: billing/chargeEnd");
        }

        /// <summary>
        /// Only the outcome is reported: -1 on a transport error, 0 otherwise. The response body is
        /// not parsed here.
        /// </summary>
        public static IEnumerator BillingGetChargeInfo(MonoBehaviour component, System.Action<int> callback) {
			Log("REQUEST: billing/getChargeInfo");
			
			string url = APIENDPOINT + "billing/getChargeInfo";

			BillingGetChargeInfoRequest param = new BillingGetChargeInfoRequest();
            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null, true));

            if(isError()) {
                if(callback != null) {
                    callback(-1);
                }
                yield break;
            }

            if(callback != null) {
                callback(0);
            }
            
            Log("END: billing/getChargeInfo");
        }

        /// <summary>
        /// After this call getChargeMoneyTotal returns 0, ignoring its argument, until the list is
        /// fetched again.
        /// </summary>
        public static void clearBillingGetProductList() {
            m_billingProductList = null;
        }

        /// <summary>
        /// 課金商品リスト データをMstから参照する
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        public static IEnumerator BillingGetProductList(MonoBehaviour component) {
            Log("REQUEST: billing/getProductList");

            string url = APIENDPOINT + "billing/getProductList";
            
            BillingGetProductListRequest param = new BillingGetProductListRequest();
            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null, true));

            // On error the previous cache, its date and the stored birth year/month are all left
            // as they were.
            if (isError()) { yield break; }
            BillingGetProductListResponse response = JsonUtility.FromJson<BillingGetProductListResponse>(response_text);

            BillingHelper.SetProductListResponse(response);
            
            // A fresh product list clears the birth year and month recorded by
            // BillingSetChargeRatingInfo, so the two getters return 0 after this point.
            WebAPI.resetTutorialRegisteredInfo();
            m_billingProductList		= response;
            // Stamped with server time rather than device time, matching the clock that
            // getChargeMoneyTotal compares against.
            getMoneyDate= UsrData.ServerTimeNow;

            Log("END: billing/getProductList");
        }

        /// <summary>
        /// Returns the cached monthly charge total plus purchasedMoney. For example, a cached 1200
        /// with purchasedMoney 500 gives 1700. With no cached list the result is 0 even when
        /// purchasedMoney is 500.
        /// </summary>
        public static int getChargeMoneyTotal(int purchasedMoney = 0) {
            if (m_billingProductList == null) {
                return 0;
            }
            
            DateTime serverTime = UsrData.ServerTimeNow;
            // When the server time moves to another month, the cached total is set to 0 and the
            // stored date is moved forward, so the next call in the same month keeps the 0 until
            // the list is fetched again.
            if (getMoneyDate.Month != serverTime.Month || getMoneyDate.Year != serverTime.Year)
            {
                // Year is compared as well as month, so the same month one year later still counts
                // as a new month and resets the total.
                m_billingProductList.ChargeMoneyTotal = 0;
                getMoneyDate = serverTime;
            }

            return m_billingProductList.ChargeMoneyTotal + purchasedMoney;
        }

        /// <summary>
        /// Sends the birth year and month. Only after a transport success and a response Code of 0
        /// does it store them, as the player's birth date and as the tutorial-registered values,
        /// before the callback runs.
        /// </summary>
        public static IEnumerator BillingSetChargeRatingInfo(MonoBehaviour component, int BirthYear, int BirthMonth , System.Action<int> callback) {
            Log("REQUEST: billing/setChargeRatingInfo");
            
            string url = APIENDPOINT + "billing/setChargeRatingInfo";

            BillingSetChargeRatingInfoRequest param = new BillingSetChargeRatingInfoRequest();
            param.BirthYear = (int)BirthYear;
            param.BirthMonth = (int)BirthMonth;
            yield return component.StartCoroutine(WebAPIService.POST(
                url,
                JsonUtility.ToJson(param),
                null, true));

            if(isError()) {
                if(callback != null) {
                    callback(-1);
                }
                yield break;
            }
            
            BillingSetChargeRatingInfoResponse response = JsonUtility.FromJson<BillingSetChargeRatingInfoResponse>(response_text);
			// A non-zero server Code is reported as -1, like a transport error, and nothing is
			// stored.
			if(response.Code != 0) {
                if(callback != null) {
                    callback(-1);
                }
                yield break;
            }
            // The year and month are formatted as year-month-1 and parsed, so the stored birth
            // date is always the first day of that month.
            UsrData.PlayerData.UserBirthDate = DateTime.Parse(String.Format("{0}-{1}-1", BirthYear, BirthMonth)); ;
            WebAPI.TutorialRegisteredBirthYear = BirthYear;
            WebAPI.TutorialRegisteredBirthMonth = BirthMonth;
            if(callback != null) {
                // Code is 0 on this path, so success reaches the callback as 0.
                callback(response.Code);
            }

            Log("END: billing/setChargeRatingInfo");
        }

        public static int getTutorialRegisteredBirthYear() {
            return TutorialRegisteredBirthYear;
        }

        public static int getTutorialRegisteredBirthMonth () {
            return TutorialRegisteredBirthMonth;
        }

        /// <summary>
        /// BillingGetProductList calls this after each successful fetch, so registered values last
        /// only until the next product list load.
        /// </summary>
        public static void resetTutorialRegisteredInfo () {
            TutorialRegisteredBirthYear = 0;
            TutorialRegisteredBirthMonth = 0;
        }

        #endregion

        #region Black List API Call
        /// <summary>
        /// Adds one Twitter user id to the block list. The server replies with the complete id
        /// list, which replaces the Twitter singleton's BlackListIds and goes to the callback. On
        /// error nothing changes and the callback is not called.
        /// </summary>
        public static IEnumerator BlackListAddUser(
            MonoBehaviour component,
            long twitterUserId,
            System.Action<long[]> callback)
        {
            Log("REQUEST: blackList/addUser");
            string url = APIENDPOINT + "blackList/addUser";
            BlackListAddUserRequest param = new BlackListAddUserRequest();
            param.RequestParam = new RequestParam();
            param.TwitterUserId = twitterUserId;
            yield return component.StartCoroutine(WebAPIService.POST(url, JsonUtility.ToJson(param), null, true));
            if (!isError()) {
                BlackListAddUserResponse response = JsonUtility.FromJson<BlackListAddUserResponse>(response_text);
                // A wholesale replacement, not an append, so the local list always mirrors the
                // server's latest reply.
                Singleton<VelneZo.Twitter.Twitter>.Instance.BlackListIds = response.TwitterUserIds;
                if (callback != null) { callback(response.TwitterUserIds); }
            }
            Log("END: blackList/addUser");
        }

        /// <summary>
        /// The mirror of BlackListAddUser: the server's full remaining list replaces the local one,
        /// and errors are silent to the callback.
        /// </summary>
        public static IEnumerator BlackListRemoveUser(
            MonoBehaviour component,
            long twitterUserId,
            System.Action<long[]> callback)
        {
            Log("REQUEST: blackList/removeUser");
            string url = APIENDPOINT + "blackList/removeUser";
            BlackListRemoveUserRequest param = new BlackListRemoveUserRequest();
            param.RequestParam = new RequestParam();
            param.TwitterUserId = twitterUserId;
            yield return component.StartCoroutine(WebAPIService.POST(url, JsonUtility.ToJson(param), null, true));
            if (!isError()) {
                BlackListRemoveUserResponse response = JsonUtility.FromJson<BlackListRemoveUserResponse>(response_text);
                Singleton<VelneZo.Twitter.Twitter>.Instance.BlackListIds = response.TwitterUserIds;
                if (callback != null) { callback(response.TwitterUserIds); }
            }
            Log("END: blackList/removeUser");
        }

        #endregion

        #region チュートリアルデバッグ機能

        //チュートリアルスキップ
        public static IEnumerator DebugSkipTutorial(MonoBehaviour component, System.Action<int> action = null) {
            Log("REQUEST: debug/skipTutorial");

            String url = APIENDPOINT + "debug/skipTutorial";

            SkipTutorialRequest param = new SkipTutorialRequest();
            param.RequestParam = new RequestParam();

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if (isError()) { if (action != null) { action(-1); } yield break; }

            //スキップ後はチュートリアル進行を復元する
            UsrData.saveTutorialProgressV2((int)TutorialManager.TutorialProgress.End);
            // The action is invoked only after this yield resumes, so callers see progress already
            // restored.
            yield return Singleton<TutorialManager>.Instance.RestoreTutorialProgress();

            Log("END: debug/skipTutorial");
            if (action != null) { action(0); }
        }

        #endregion

        #region Friend API Call
        // 友達承認
        public static IEnumerator FriendAccept(MonoBehaviour component, int targetUserId, System.Action<int> callback) {
            Log("REQUEST: friend/accept");

            string url = APIENDPOINT + "friend/accept";

            FriendAcceptRequest param = new FriendAcceptRequest();
            param.RequestParam = new RequestParam();
            param.TargetUserId = targetUserId;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1);
                yield break;
            }

            UsrData.FriendPendings.Remove(targetUserId);
            callback(0);

            // Clamped at zero: a count already at 0 drops to -1 and is reset to 0.
            UsrData.PlayerData.FrinedPendingNum--;
            if (UsrData.PlayerData.FrinedPendingNum < 0)
            {
                UsrData.PlayerData.FrinedPendingNum = 0;
            }

            UsrData.PlayerData.FriendRegistered = true;

            // フレンド一覧が変更になった場合に対応
            if (Singleton<MainMenu>.Instance != null)
            {
                // Refreshes the badge and flags the header for update only when a MainMenu
                // instance exists. Otherwise only the data in UsrData changes.
                Singleton<MainMenu>.Instance.HeaderFooterGUI.UpdateBadge();
                Singleton<MainMenu>.Instance.HeaderFooterGUI.HeaderManager.IsUpdate = true;
            }

            Log("END: friend/accept");
        }

        // 友達承認一括
        public static IEnumerator FriendAcceptAll(MonoBehaviour component, System.Action<int, int[]> callback) {
            Log("REQUEST: friend/acceptAll");

            string url = APIENDPOINT + "friend/acceptAll";

            FriendAcceptAllRequest param = new FriendAcceptAllRequest();
            param.RequestParam = new RequestParam();

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1, new int[0]);
                yield break;
            }

            FriendAcceptAllResponse response = JsonUtility.FromJson<FriendAcceptAllResponse>(response_text);
            // One decrement per accepted id, each clamped at zero. For example, a count of 3 with
            // 5 ids returned ends at 0 rather than -2.
            foreach (var friend_id in response.Friends)
            {
                UsrData.FriendPendings.Remove(friend_id);

                UsrData.PlayerData.FrinedPendingNum--;
                if (UsrData.PlayerData.FrinedPendingNum < 0)
                {
                    UsrData.PlayerData.FrinedPendingNum = 0;
                }
            }

            // An empty result leaves FriendRegistered as it was instead of clearing it.
            if (response.Friends.Length > 0)
            {
                UsrData.PlayerData.FriendRegistered = true;
            }

            // フレンド一覧が変更になった場合に対応
            if (Singleton<MainMenu>.Instance != null)
            {
                Singleton<MainMenu>.Instance.HeaderFooterGUI.UpdateBadge();
                Singleton<MainMenu>.Instance.HeaderFooterGUI.HeaderManager.IsUpdate = true;
            }

            if (callback != null) {callback(response.ResultCode, response.Friends); }

            Log("END: friend/acceptAll");
        }

        // フレンド探索
        public static IEnumerator FriendFind(MonoBehaviour component, long playerId, System.Action<int, UserFriendInfo> callback) {
            Log("REQUEST: friend/find");

            string url = APIENDPOINT + "friend/find";

            FriendFindRequest param = new FriendFindRequest();
            param.RequestParam = new RequestParam();
            param.PlayerId = (int)playerId;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1, null);
                yield break;
            }

            // The raw text goes through skillPatch before JsonUtility parses it, as in the other
            // friend-info responses below.
            FriendFindResponse response = JsonUtility.FromJson<FriendFindResponse>(skillPatch(response_text));
            if (callback != null) {callback(0, response.FriendInfo); }

            Log("END: friend/find");
        }

        // フレンドリスト取得
        public static IEnumerator FriendGetFriendList(MonoBehaviour component, bool cacheEnable, System.Action<int, UserFriendCollection> callback) {
            Log("REQUEST: friend/getFriendList");

            string url = APIENDPOINT + "friend/getFriendList";
            //チュートリアル中は削除されているのでキャッシュを置いておく
            if (!Singleton<TutorialManager>.Instance.IsTutorialEnd)

            {
                // This tutorial check comes before cacheEnable is considered, so during the
                // tutorial even a caller asking for fresh data gets the cache.
                callback(0, UsrData.FriendList);
                yield break;
            }
            if (cacheEnable && !UsrData.FriendList.IsInvalidate) {
                callback(0, UsrData.FriendList);
                yield break;
            }

            FriendGetFriendListRequest param = new FriendGetFriendListRequest();
            param.RequestParam = new RequestParam();

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1, null);
                yield break;
            }

            FriendGetFriendListResponse response = JsonUtility.FromJson<FriendGetFriendListResponse>(skillPatch(response_text));

            // Load refills the shared collection in place, so any reference a caller kept to
            // UsrData.FriendList sees the new contents.
            UsrData.FriendList.Load(response.UserFriendList);

            // A non-empty list marks the player as having a friend. An empty one leaves the flag
            // unchanged.
            if (response.UserFriendList.Length > 0)
            {
                UsrData.PlayerData.FriendRegistered = true;
            }

            callback(0, UsrData.FriendList);

            Log("END: friend/getFriendList");
        }

        // フレンド申請リスト取得
        public static IEnumerator FriendGetPendingList(MonoBehaviour component, System.Action<int, UserFriendCollection> callback) {
            Log("REQUEST: friend/getPendingList");

            string url = APIENDPOINT + "friend/getPendingList";

            FriendGetPendingListRequest param = new FriendGetPendingListRequest();
            param.RequestParam = new RequestParam();

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1, null);
                yield break;
            }

            FriendGetPendingListResponse response = JsonUtility.FromJson<FriendGetPendingListResponse>(skillPatch(response_text));

            UsrData.FriendPendings.Load(response.UserPendingList);
            callback(0, UsrData.FriendPendings);

            Log("END: friend/getPendingList");
        }

        // フレンド招待URL取得
        public static IEnumerator FriendInvite(MonoBehaviour component, System.Action<int, string> callback) {
            Log("REQUEST: friend/invite");

            string url = APIENDPOINT + "friend/invite";

            FriendInviteRequest param = new FriendInviteRequest();
            param.RequestParam = new RequestParam();

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));
            if(isError()) {
                callback(-1, null);
                yield break;
            }

            var response = JsonUtility.FromJson<FriendInviteResponse>(response_text);
            callback(0, response.InviteUrl);

            Log("END: friend/invite");
        }

        // フレンド招待承諾
        public static IEnumerator FriendInviteAccept(MonoBehaviour component, int targetUserId, bool accept, System.Action<int> callback) {
            Log("REQUEST: friend/inviteAccept");
            string url = APIENDPOINT + "friend/inviteAccept";

            FriendInviteAcceptRequest param = new FriendInviteAcceptRequest();
            param.RequestParam = new RequestParam();
            param.TargetUserId = targetUserId;
            param.Accept = accept;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                if (callback != null) {
                    callback(-1); }
                yield break;
            }

            UsrData.PlayerData.FriendRegistered = accept;

            if (callback != null) { callback(0); }
            
            Log("END: friend/inviteAccept");
        }

        // フレンド承認拒否
        public static IEnumerator FriendReject(MonoBehaviour component, int targetUserId, System.Action<int> callback) {
            Log("REQUEST: friend/reject");

            string url = APIENDPOINT + "friend/reject";

            FriendRejectRequest param = new FriendRejectRequest();
            param.RequestParam = new RequestParam();
            param.TargetUserId = targetUserId;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1);
                yield break;
            }

            UsrData.FriendPendings.Remove(targetUserId);
            callback(0);

            Log("END: friend/reject");
        }

        // フレンド承認拒否一括
        public static IEnumerator FriendRejectAll(MonoBehaviour component, System.Action<int> callback) {
            Log("REQUEST: friend/rejectAll");

            string url = APIENDPOINT + "friend/rejectAll";

            FriendRejectAllRequest param = new FriendRejectAllRequest();
            param.RequestParam = new RequestParam();

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if (isError())
            {
                callback(-1);
                yield break;
            }

            UsrData.PlayerData.FrinedPendingNum = 0;

            if (Singleton<MainMenu>.Instance != null)
            {
                Singleton<MainMenu>.Instance.HeaderFooterGUI.UpdateBadge();
                Singleton<MainMenu>.Instance.HeaderFooterGUI.HeaderManager.IsUpdate = true;
            }

            UsrData.FriendPendings.Data.Clear();
            callback(0);

            Log("END: friend/rejectAll");
        }

        // フレンド削除
        public static IEnumerator FriendRemove(MonoBehaviour component, int targetUserId, System.Action<int> callback) {
            Log("REQUEST: friend/remove");

            string url = APIENDPOINT + "friend/remove";

            FriendRemoveRequest param = new FriendRemoveRequest();
            param.RequestParam = new RequestParam();
            param.TargetUserId = targetUserId;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1);
                yield break;
            }


            UsrData.FriendList.Remove(targetUserId);
            callback(0);
            
            Log("END: friend/remove");
        }

        // フレンド申請
        public static IEnumerator FriendRequest(MonoBehaviour component, int targetUserId, System.Action<int> callback) {
            Log("REQUEST: friend/request");

            string url = APIENDPOINT + "friend/request";

            FriendRequestRequest param = new FriendRequestRequest();
            param.RequestParam = new RequestParam();
            param.TargetUserId = targetUserId;

            yield return component.StartCoroutine(WebAPIService.POST(
                                                    url,
                                                    JsonUtility.ToJson(param),
                                                    null,
                                                    true,
                                                    null));

            if(isError()) {
                callback(-1);
                yield break;
            }

            callback(0);
            
            Log("END: friend/request");
        }
        #endregion
    }
}
