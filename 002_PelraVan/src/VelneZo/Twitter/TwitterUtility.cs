/*
 * Signs and sends OAuth 1.0 HMAC-SHA1 requests to the Twitter REST API as Unity coroutines, both
 * for the sign-in handshake and for ordinary GET and POST calls. RequestToken and OauthAccessToken
 * sign with an empty token secret, while GetAPI and PostAPI go through CallAPI, which signs with
 * the stored user token and secret. Each path copies the caller's parameters into a sorted
 * dictionary, adds the oauth_* fields, derives the signature, and hands the request and
 * Authorization header to Send, which reports (success, text) to the callback. A failed GET
 * carrying error code 89 clears the stored credentials and is replayed from the static _apiPath
 * and _parameters, with _retryCount bounding the loop.
 */
using PelraVan;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Events;
using System.Text.RegularExpressions;
using System;
using System.Security.Cryptography;

namespace VelneZo.Twitter
{
    public static class TwitterUtility
    {
        #region Option

        /// <summary>
        /// コールバックAPIを最大リトライ回数
        /// </summary>
        private const int MaxRetryCount = 3;

        /// <summary>
        /// TwitterのConsumerKey
        /// </summary>
        private const string ConsumerKey = "YOUR_TWITTER_CONSUMER_KEY";

        /// <summary>
        /// TwitterのConsumerSecret
        /// </summary>
        private const string ConsumerSecret = "YOUR_TWITTER_CONSUMER_SECRET";

        /// <summary>
        /// Twitter認証キー
        /// </summary>
        private static string Token
        {
            // Read from the stored preferences on each access rather than cached, so after
            // RemoveToken the next signed call sees no token.
            get
            {
                return UsrData.PreferenceData.TwitterOAuthToken;
            }
        }
        /// <summary>
        /// Twitter認証シークレットキー
        /// </summary>
        private static string TokenSecret
        {
            get
            {
                return UsrData.PreferenceData.TwitterOAuthTokenSecret;
            }
        }

        /// <summary>
        /// API実行済みのAPIパス
        /// </summary>
        private static string _apiPath;
        /// <summary>
        /// API実行済みのリクエストパラメータ
        /// </summary>
        private static Dictionary<string, string> _parameters;
        /// <summary>
        /// API実行済みのリトライ回数
        /// </summary>
        private static int _retryCount;

        #endregion

        #region Public Method

        /// <summary>
        /// Twitterユーザーの認証済みかどうか
        /// </summary>
        /// <returns></returns>
        public static bool IsAuthenticated
        {
            get
            {
                // Both values must be non-empty; RemoveToken sets both to null, which makes this
                // false.
                return !string.IsNullOrEmpty(Token) && !string.IsNullOrEmpty(TokenSecret);
            }
        }

        /// <summary>
        /// Twitter連携の入り口
        /// リクエストトークンを送信して、認可画面を開く。
        /// </summary>
        public static IEnumerator RequestToken(UnityAction<bool, string> callback = null)
        {
            // リクエストトークンを送信。
            var sortedParameters = CreateSortedParameters(null);

            var requestURL = Twitter.ServerUrl + "oauth/request_token";

            // Signed with an empty token secret, since no user token exists yet; this also writes
            // the default OAuth fields and oauth_callback into sortedParameters.
            var header = GenerateHeaderForRequestToken(sortedParameters, "POST", requestURL);
            // No body is attached; every OAuth field travels in the Authorization header.
            var request = new UnityWebRequest(requestURL, UnityWebRequest.kHttpVerbPOST);
            request.downloadHandler = new DownloadHandlerBuffer();

            yield return Send(
                request, 
                header,
                "POST",
                requestURL,
                (isSussess, response) =>
                {
                    // The callback handed to Send is this lambda, so Send goes on to inspect the
                    // response; on a 200 the body goes to TwitterAuthoricate.RequestAccessToken
                    // together with the caller's callback, otherwise the caller gets false with
                    // the transport error or the response text.
                    if (isSussess)
                    {
                        // リクエストトークンの送信が成功したら、OAuthTokenとverifierをもらう。
                        TwitterAuthoricate.RequestAccessToken(request.downloadHandler.text, callback);
                    }
                    else if (callback != null)
                    {
                        callback(false, response);
                    }
                }
            );
        }

        /// <summary>
        /// Twitterユーザー削除
        /// </summary>
        public static void RemoveToken()
        {
            // Clearing both token and secret makes IsAuthenticated false and makes later GETs sign
            // without a token; the change is persisted at once.
            UsrData.PreferenceData.TwitterOAuthToken = null;
            UsrData.PreferenceData.TwitterOAuthTokenSecret = null;
            UsrData.PreferenceData.TwitterScreenName = null;

            UsrData.SavePreferenceData();
        }

        /// <summary>
        /// リクエストトークンを使って、AccessTokenをリクエストする。
        /// </summary>
        /// <param name="oauth_token"></param>
        /// <param name="oauth_verifier"></param>
        public static IEnumerator OauthAccessToken(string oauth_token, string oauth_verifier, UnityAction<bool, string> callback = null)
        {
            // アクセストークンを送信。
            var sortedParameters = CreateSortedParameters(null);
            // Set before the header is built, so both values are part of the signed parameters and
            // appear in the Authorization header.
            sortedParameters["oauth_token"] = oauth_token;
            sortedParameters["oauth_verifier"] = oauth_verifier;

            var requestURL = Twitter.ServerUrl + "oauth/access_token";

            var request = new UnityWebRequest(requestURL, UnityWebRequest.kHttpVerbPOST);
            request.downloadHandler = new DownloadHandlerBuffer();

            // Uses the request-token signer, so this call is also signed with an empty token
            // secret and carries oauth_callback.
            var header = GenerateHeaderForRequestToken(sortedParameters, "POST", requestURL);

            // The caller's callback goes straight to Send, so on a 200 it receives the response
            // text, wrapped only if it starts with '['.
            yield return Send(request, header, "POST", requestURL, callback);
        }

        /// <summary>
        /// Twitter 認証が不要なAPIリクエストを行う
        /// </summary>
        /// <param name="apiPath"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static IEnumerator GetAPIWithoutAuth(string apiPath, Dictionary<string, string> parameters = null, UnityAction<bool, string> callback = null)
        {
            // 認証はないが、一応認証のあるAPI実行と共通で使えるコードなので、流用して使い回す。
            yield return GetAPI(apiPath, parameters, callback);
        }

        /// <summary>
        /// Twitter APIリクエストを行う
        /// </summary>
        /// <param name="apiPath"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static IEnumerator GetAPI(string apiPath, Dictionary<string, string> parameters = null, UnityAction<bool, string> callback = null)
        {
            // Recorded so Send can replay this GET when the response asks for a retry.
            _apiPath = apiPath;
            _parameters = parameters;

            yield return CallAPI("GET", apiPath, parameters, true, callback);
        }

        /// <summary>
        /// Twitter Post Invoke
        /// </summary>
        /// <param name="apiPath"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static IEnumerator PostAPI(string apiPath, Dictionary<string, string> parameters = null, UnityAction<bool, string> callback = null)
        {
            // Cleared so CheckRetryByError finds no path and declines to replay a failed POST.
            _apiPath = null;
            _parameters = null;

            yield return CallAPI("POST", apiPath, parameters, true, callback);
        }
        #endregion

        #region Private Method

        /// <summary>
        /// API を呼び出す
        /// </summary>
        /// <param name="method"></param>
        /// <param name="apiPath"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static IEnumerator CallAPI(string method, string apiPath, Dictionary<string, string> parameters, bool isAuth, UnityAction<bool, string> callback)
        {
            // Copies the caller's dictionary, so the oauth_* entries added while signing do not
            // leak back into it.
            var sortedParameters = CreateSortedParameters(parameters);
            // e.g. apiPath "a/b" gives ServerUrl + "1.1/a/b.json"; the signature is computed over
            // this URL without any query string.
            var requestURL = Twitter.ServerUrl + "1.1/" + apiPath + ".json";

            UnityWebRequest request = null;
            if (method == "GET")
            {
                // Get Request
                var requestURLWithParams = requestURL + "?" + GenerateRequestParams(sortedParameters);
                // The query string is built before the header, while sortedParameters still holds
                // only caller parameters; building it after GenerateHeaderWithAccessToken would
                // put the oauth_* fields and already-encoded values into the URL.
                request = UnityWebRequest.Get(requestURLWithParams);
            }
            else if (method == "POST")
            {
                // Post Request
                var bodyRaw = Encoding.UTF8.GetBytes(GenerateRequestParams(sortedParameters));
                request = new UnityWebRequest(requestURL, UnityWebRequest.kHttpVerbPOST);
                request.downloadHandler = new DownloadHandlerBuffer();
                // The same caller parameters, form-encoded, become the body, and they are also
                // covered by the signature through sortedParameters.
                request.uploadHandler = new UploadHandlerRaw(bodyRaw);
            }
            else
            {
                Debug.LogError("Invalid Method: " + method);
            }

            string token = null;
            string tokenSecret = null;
            // Both callers pass true; when false, token and secret stay null and URLEncode turns
            // them into empty strings in the signature.
            if (isAuth)
            {
                token = GetToken(method);
                tokenSecret = GetTokenSecret(method);
            }   

            // Mutates sortedParameters: adds the oauth_* fields and replaces every value with its
            // encoded form, which is why the URL and body were built first.
            var header = GenerateHeaderWithAccessToken(sortedParameters, method, requestURL, token, tokenSecret);

            yield return Send(request, header, method, requestURL, callback);
        }

        /// <summary>
        /// APIリクエスト後の処理
        /// </summary>
        /// <param name="request"></param>
        /// <param name="header"></param>
        /// <param name="method"></param>
        /// <param name="requestURL"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        private static IEnumerator Send(UnityWebRequest request, string header, string method, string requestURL, UnityAction<bool, string> callback)
        {
            // The form content type is set on every request, including GETs with no body.
            request.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            request.SetRequestHeader("Authorization", header);

            yield return request.Send();

            // With no callback the response is not inspected at all, so no retry happens and
            // _retryCount is left as it was.
            if (callback == null)
            {
                yield break;
            }

            // isError covers transport failures; HTTP error statuses arrive in the else branch
            // with their body.
            if (request.isError)
            {
                // 通信エラー
                callback(false, request.error);
            }
            else
            {
                // 通信成功
                var isSuccess = 200L == request.responseCode;
                // Only exactly 200 counts as success, and only a successful body goes through
                // ArrayToObject; error bodies stay as they are so CheckRetryByError can parse them
                // as an object.
                var responseJson = isSuccess ? ArrayToObject(request.downloadHandler.text) : request.downloadHandler.text;

                // The replay runs GetAPI with the same callback, so the caller hears one final
                // result from the last attempt; _retryCount is not reset on this path, which lets
                // the count grow across nested attempts.
                if (CheckRetryByError(isSuccess, responseJson))
                {
                    // リトライ
                    yield return GetAPI(_apiPath, _parameters, callback);
                    // Returning here skips both the callback and the reset below, so nothing more
                    // is reported after the replayed call finishes.
                    yield break;
                }
                callback(isSuccess, responseJson);
            }

            // リトライの再帰防止のため、必ずぬける。
            _retryCount = 0;
        }

        /// <summary>
        /// 条件あって、APIリトライが必要かどうか判定する。
        /// </summary>
        /// <param name="isSuccess"></param>
        /// <param name="responseJson"></param>
        /// <returns></returns>
        private static bool CheckRetryByError(bool isSuccess, string responseJson)
        {
            // 成功時は必要ない
            if (isSuccess)
            {
                return false;
            }

            // API 情報が不足しているのでリトライしない
            if (string.IsNullOrEmpty(_apiPath))
            {
                // PostAPI clears _apiPath, so this is where failed POSTs drop out of the retry
                // path.
                return false;
            }

            // 規定回数以上実行した時はリトライしない
            if (_retryCount > MaxRetryCount)
            {
                // The test is strictly greater, so with MaxRetryCount 3 a replay still happens at
                // counts 0 through 3: four replays, after which a count of 4 stops them.
                return false;
            }

            // ErrorResponse の取得に失敗したら、リトライする必要なし
            ErrorResponse errorResponse = null;
            try
            {
                // JsonUtility throws on text it cannot parse, such as an HTML error page; that
                // case is treated as not retryable.
                errorResponse = JsonUtility.FromJson<ErrorResponse>(responseJson);
            }
            catch
            {
                return false;
            }

            // ErrorResponse の false 検出
            if (errorResponse == null
                || errorResponse.errors == null)
            {
                // A valid JSON object that lacks an errors array also ends here.
                return false;
            }

            // The first entry with code 89 decides; any other codes in the list are ignored.
            foreach (var error in errorResponse.errors)
            {
                // Twitter トークンの期限が切れている
                if (error.code == 89)
                {
                    // Clearing credentials before the replay means the replayed GET signs without
                    // a user token, since GetToken returns null for a GET with an empty token.
                    RemoveToken();
                    _retryCount++;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// リクエストトークン取得用のヘッダの生成
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="method"></param>
        /// <param name="requestURL"></param>
        /// <returns></returns>
        private static string GenerateHeaderForRequestToken(SortedDictionary<string, string> parameters, string method, string requestURL)
        {
            // The signature is computed first: it adds the default OAuth fields and oauth_callback
            // and encodes every value in place, and the header is then built from those same
            // encoded values.
            var signature = GenerateSignatureForRequestToken(parameters, method, requestURL);
            var requestParamsString = GenerateRequestParamsString(parameters);
            var signatureLine = string.Format("oauth_signature={0}", URLEncode(signature));
            // Pairs are joined with commas and no quotes, keys in sorted order, with
            // oauth_signature appended after them.
            return string.Format("OAuth realm=Nimbus,{0},{1}", requestParamsString, signatureLine);
        }

        /// <summary>
        /// アクセストークンがある場合のヘッダ情報
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="method"></param>
        /// <param name="requestURL"></param>
        /// <param name="tokenSecret"></param>
        /// <returns></returns>
        private static string GenerateHeaderWithAccessToken(SortedDictionary<string, string> parameters, string method, string requestURL, string token, string tokenSecret)
        {
            // Signing uses the raw values, which GenerateSignatureParamsString encodes once; the
            // values are encoded in place for the header only afterwards, so swapping these steps
            // would sign doubly encoded values.
            var signature = GenerateSignatureWithAccessToken(parameters, method, requestURL, token, tokenSecret);
            // Loops over a copied key list so values can be replaced while iterating.
            foreach (var key in new List<string>(parameters.Keys))
            {
                parameters[key] = URLEncode(parameters[key]);
            }
            var requestParamsString = GenerateRequestParamsString(parameters);
            var signatureLine = string.Format("oauth_signature={0}", URLEncode(signature));
            var header = string.Format("OAuth realm=Nimbus,{0},{1}", requestParamsString, signatureLine);
            Debug.Log("Header: " + header);
            return header;
        }

        /// <summary>
        /// アクセストークンがある場合の署名生成
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="method"></param>
        /// <param name="requestURL"></param>
        /// <param name="tokenSecret"></param>
        /// <returns></returns>
        private static string GenerateSignatureWithAccessToken(SortedDictionary<string, string> parameters, string method, string requestURL, string token, string tokenSecret)
        {
            // Writes the defaults into the same dictionary the header is later built from, so
            // signature and header share one timestamp and one nonce.
            AddDefaultOAuthParams(parameters);

            // Set even when token is null; URLEncode maps null to an empty string, so the signed
            // string then holds "oauth_token=" with no value.
            parameters["oauth_token"] = token;
            var signatureParams = GenerateSignatureParamsString(parameters);

            return GenerateSignature(method, requestURL, signatureParams, tokenSecret);
        }

        /// <summary>
        /// リクエストトークン取得用の署名の生成
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="method"></param>
        /// <param name="requestURL"></param>
        /// <returns></returns>
        private static string GenerateSignatureForRequestToken(SortedDictionary<string, string> parameters, string method, string requestURL)
        {
            AddDefaultOAuthParams(parameters);
            parameters["oauth_callback"] = "gurumon://twitter-auth/";
            // The values are encoded once, and the header is then built from these encoded values.
            foreach (var key in new List<string>(parameters.Keys))
            {
                parameters[key] = URLEncode(parameters[key]);
            }

            // These values were encoded once just above and are encoded again inside this call,
            // except oauth_callback.
            var signatureParams = GenerateSignatureParamsStringForRequestToken(parameters);

            // No token secret exists at this stage; URLEncode of the empty string is empty, so the
            // HMAC key is the encoded consumer secret followed by a bare '&'.
            return GenerateSignature(method, requestURL, signatureParams, string.Empty);
        }

        /// <summary>
        /// 署名を作る
        /// </summary>
        /// <param name="method"></param>
        /// <param name="requestURL"></param>
        /// <param name="paramsString"></param>
        /// <param name="tokenSecret"></param>
        /// <returns></returns>
        private static string GenerateSignature(string method, string requestURL, string paramsString, string tokenSecret)
        {
            // Method, URL and parameter string are each percent-encoded and joined by '&'; since
            // the parameter string is encoded as a whole, its own '=' and '&' become %3D and %26.
            var message = string.Format("{0}&{1}&{2}", URLEncode(method), URLEncode(requestURL), URLEncode(paramsString));
            var key = string.Format("{0}&{1}", URLEncode(ConsumerSecret), URLEncode(tokenSecret));
            var enc = new ASCIIEncoding();

            Debug.Log("Data: " + message);

            // Keyed with "consumerSecret&tokenSecret"; every part is percent-encoded first, so
            // ASCII encoding loses nothing.
            var hmac = new HMACSHA1(enc.GetBytes(key));

            var signBytes = hmac.ComputeHash(enc.GetBytes(message));
            // The Base64 text can contain '+', '/' and '=', which both header builders
            // percent-encode before use.
            return Convert.ToBase64String(signBytes);
        }

        /// <summary>
        /// リクエストトークン署名(キー) 用の文字列
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string GenerateSignatureParamsStringForRequestToken(SortedDictionary<string, string> parameters)
        {
            if (parameters.Count == 0)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            foreach (var param in parameters)
            {
                // oauth_callback keeps the single encoding its caller applied, while every other
                // value is encoded a second time, e.g. "a b" arrives as "a%20b" and is written as
                // "a%2520b".
                var valueToEncode = "oauth_callback" == param.Key ? param.Value : URLEncode(param.Value);
                sb.AppendFormat("{0}={1}&", URLEncode(param.Key), valueToEncode);
            }
            // Drops the '&' left by the last pass; the Count check above guarantees there is one
            // to drop.
            --sb.Length;

            return sb.ToString();
        }

        /// <summary>
        /// 署名程度のパラメータ文字列
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string GenerateSignatureParamsString(SortedDictionary<string, string> parameters)
        {
            if (parameters.Count == 0)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            foreach (var param in parameters)
            {
                // Keys and values are encoded exactly once and joined in sorted key order, e.g.
                // {count: "5", q: "a b"} gives "count=5&q=a%20b".
                sb.AppendFormat("{0}={1}&", URLEncode(param.Key), URLEncode(param.Value));
            }
            --sb.Length;

            return sb.ToString();
        }

        /// <summary>
        /// リクエストパラメータ用の文字列
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string GenerateRequestParamsString(SortedDictionary<string, string> parameters)
        {
            if (parameters.Count == 0)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            foreach (var param in parameters)
            {
                // Values are written as given, with no encoding or quoting, so callers encode them
                // first; e.g. {a: "1", b: "2"} gives "a=1,b=2".
                sb.AppendFormat("{0}={1},", param.Key, param.Value);
            }
            --sb.Length;

            return sb.ToString();
        }

        /// <summary>
        /// OAuth 必須のヘッダパラメータの追加
        /// </summary>
        /// <param name="targetParameters"></param>
        private static void AddDefaultOAuthParams(SortedDictionary<string, string> targetParameters)
        {
            targetParameters["oauth_consumer_key"] = ConsumerKey;
            targetParameters["oauth_version"] = "1.0";
            // Timestamp and nonce are regenerated on every call, overwriting any values already in
            // the dictionary.
            targetParameters["oauth_timestamp"] = GenerateTimestamp();
            targetParameters["oauth_nonce"] = GenerateNonce();
            targetParameters["oauth_signature_method"] = "HMAC-SHA1";
        }

        /// <summary>
        /// 並び順が指定されたパラメータコレクションを作る
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static SortedDictionary<string, string> CreateSortedParameters(Dictionary<string, string> parameters)
        {
            // Keys are ordered by the default string comparer; a null input yields an empty
            // collection.
            return parameters == null
                ? new SortedDictionary<string, string>()
                : new SortedDictionary<string, string>(parameters);
        }

        /// <summary>
        /// リクエストパラメータを生成
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string GenerateRequestParams(IDictionary<string, string> parameters)
        {
            // A null dictionary and an empty one both produce an empty string; the Length check
            // lets the empty case skip the trim.
            if (parameters == null)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            foreach (var param in parameters)
            {
                sb.AppendFormat("{0}={1}&", URLEncode(param.Key), URLEncode(param.Value));
            }

            if (sb.Length > 0)
            {
                --sb.Length;
            }

            return sb.ToString();
        }

        /// <summary>
        /// oauth_nouce用の文字列を生成
        /// </summary>
        /// <returns></returns>
        private static string GenerateNonce()
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            var rand = BitConverter.ToInt32(bytes, 0);
            // Four random bytes read as a signed int and printed as eight uppercase hex digits;
            // negative values print in two's-complement form, e.g. -1 gives "FFFFFFFF".
            return rand.ToString("X8");
        }

        /// <summary>
        /// タイムスタンプを作る
        /// </summary>
        /// <returns></returns>
        private static readonly DateTime TimestampBaseDateTime = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        private static string GenerateTimestamp()
        {
            var timeSpan = DateTime.UtcNow - TimestampBaseDateTime;
            // Convert.ToInt64 rounds to the nearest whole second rather than truncating, e.g.
            // 100.6 seconds since TimestampBaseDateTime gives "101".
            return System.Convert.ToInt64(timeSpan.TotalSeconds).ToString();
        }

        /// <summary>
        /// URLエンコード
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string URLEncode(string value)
        {
            // Null and empty both map to an empty string, which is how null tokens and secrets
            // become empty fields.
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            value = Uri.EscapeDataString(value);
            // Uppercases the hex digits of every escape, e.g. "%2f" becomes "%2F".
            value = Regex.Replace(value, "(%[0-9a-f][0-9a-f])", c => c.Value.ToUpper());
            // Escapes characters that EscapeDataString may leave alone and turns an escaped tilde
            // back into '~'; e.g. "a b!" ends as "a%20b%21" whichever form the runtime produced.
            value = value.Replace("(", "%28")
                .Replace(")", "%29")
                .Replace("$", "%24")
                .Replace("!", "%21")
                .Replace("*", "%2A")
                .Replace("'", "%27")
                .Replace("%7E", "~");
            return value;
        }

        /// <summary>
        /// JSON配列パースに失敗する。 
        /// [{"A":100}, {"B":200}] のartraystring を {"items":[{"A":100},{"B":200}]} に置き換える。
        /// </summary>
        /// <param name="arrayString"></param>
        /// <returns></returns>
        static string ArrayToObject(string arrayString)
        {
            // Only text whose first character is '[' is wrapped, since JsonUtility cannot read a
            // top-level array; leading whitespace leaves the text unchanged.
            if (!arrayString.StartsWith("["))
            {
                return arrayString;
            }

            arrayString = "{" + "\"items\"" + ":" + arrayString + "}";
            return arrayString;
        }

        /// <summary>
        /// GET の場合はアクセストークンは必要です。
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        private static string GetToken(string method)
        {
            // For GET an empty stored token comes back as null, for any other method the stored
            // value comes back as is; URLEncode treats null and empty alike, so the signed output
            // is the same either way.
            if ("GET" == method
                && string.IsNullOrEmpty(Token))
            {
                return null;
            }
            else
            {
                return Token;
            }
        }

        /// <summary>
        /// GET の場合はアクセストークンは必要です。
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        private static string GetTokenSecret(string method)
        {
            // Mirrors GetToken for the secret, which becomes the second half of the HMAC key.
            if ("GET" == method
                && string.IsNullOrEmpty(TokenSecret))
            {
                return null;
            }
            else
            {
                return TokenSecret;
            }
        }

        #endregion
    }
}
