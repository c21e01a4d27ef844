/*
 * Keeps WebAPI's shared state for one request at a time: the endpoint, the crypt and multi-invite
 * flags, the session token that goes into the headers, and the last answer that SetResponse
 * stores. Each request coroutine here posts through WebAPIService, waits for it to finish, then
 * reads isError() and response_text at once, because the next SetResponse overwrites them. The
 * quest list calls copy their result into UsrData's collection for the quest type before calling
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PelraVan.Generate;
using UnityEngine;
using VelneZo.Web;

namespace PelraVan {
    /// <summary>
    /// WebAPI's other half: the endpoint and flags, the last answer that WebAPIService leaves here,
    /// and the quest list calls.
    /// </summary>
    public partial class WebAPI {

        public static string APIENDPOINT {
            get { return WebAPISettings.APIEndPointUrl; }
            set { WebAPISettings.APIEndPointUrl = value; }
        }

        public static bool CryptEnabled {
            get { return mCryptEnabled; }
            set { mCryptEnabled = value; }
        }

        public static bool IsMultiInvite {
            get { return isMultiInvite; }
            set { isMultiInvite = value; }
        }

        public static string MultiInviteCode {
            get { return multiInviteCode; }
            set { multiInviteCode = value; }
        }

        /// <summary>The request headers, with the session token as it is now.</summary>
        public static Dictionary<string, string> Headers {
            get {
                // The current token is written into the shared dictionary on every read, so a
                // token that SetResponse has replaced goes out with the next request.
                mHeaders["X-Gurumonj-sessiontoken"] = mSessionToken;
                return mHeaders;
            }
        }

        public static void Log(string message) {
            Debug.Log("[WebAPI] " + message);
        }

        /// <summary>Whether the last call failed (no answer, or an error status).</summary>
        public static bool isError() {
            return mError;
        }

        public static string response_text {
            get { return mResponseText; }
        }

        /// <summary>
        /// Gives a monster's null passing skill and obtain date their empty values, which
        /// JsonUtility can fill where it cannot take a null.
        /// </summary>
        public static string skillPatch(string text) {
            // Only the exact text with a leading comma and no spaces is replaced; a null written
            // as the first field of an object, or with spaces around the colon, is left as it is.
            return text.Replace(",\"passingSkillData\":null", passingSkillData_null).Replace(",\"obtainDate\":null", obtainDate_null);
        }

        /// <summary>Keeps WebAPIService's answer: status, text (deciphered), error body, session token.</summary>
        public static void SetResponse(WWW www, bool crypt) {
            // mDone is set before anything else, so a caller polling for completion sees the call
            // finished even if parsing below throws.
            mDone = true;
            mResponseBin = www.bytes;
            mResponseText = www.text;
            mError = !string.IsNullOrEmpty(www.error);
            string status;
            // A status line such as "HTTP/1.1 200 OK" splits on spaces into "200"; with no STATUS
            // header the code is 0, and a non-numeric second word makes int.Parse throw.
            mCode = www.responseHeaders.TryGetValue("STATUS", out status) ? int.Parse(status.Split(' ')[1]) : 0;
            mResponseHeaders = string.Join("\n", new List<string>(www.responseHeaders.Keys).ConvertAll(k => k + ": " + www.responseHeaders[k]).ToArray());
            string token;
            // The token is replaced only when the answer carries one; otherwise the previous
            // session token stays in use.
            if (www.responseHeaders.TryGetValue("X-GURUMONJ-SESSIONTOKEN", out token)) {
                mSessionToken = token;
            }
            // An empty body is not deciphered. A body that is not valid base64 or fails to
            // decipher marks the call as failed and leaves response_text as the text received.
            if (crypt && mResponseText.Length > 0) {
                try {
                    mResponseText = WebAPICipher.Decrypt(mResponseText);
                } catch (FormatException) {
                    mError = true;
                } catch (System.Security.Cryptography.CryptographicException) {
                    mError = true;
                }
            }
            mErrorResponse = mError && mResponseText.StartsWith("{") ? JsonUtility.FromJson<ErrorResponse>(mResponseText) : null;
            if (mError) {
                Debug.LogWarning("[WebAPI] ERROR " + mCode + ": " + (mErrorResponse != null ? mErrorResponse.message : www.error));
            }
        }

        /// <summary>The error body of a failed call.</summary>
        [Serializable]
        public class ErrorResponse {
            public int code;
            public string message;
        }

        [Serializable]
        public class QuestParamater {
        }

        public static IEnumerator QuestGetList(MonoBehaviour component, QuestType questType, Action<int, UserQuestBaseData[]> callback) {
            Log("REQUEST: quest/getList");
            QuestGetListRequest param = new QuestGetListRequest();
            param.RequestParam = new RequestParam();
            param.QuestType = questType;
            // Null headers make WebAPIService use WebAPI.Headers; true asks for an enciphered body
            // when CryptEnabled is on.
            yield return component.StartCoroutine(WebAPIService.POST(APIENDPOINT + "quest/getList", JsonUtility.ToJson(param), null, true, null));
            if (isError()) {
                // On failure the stored quest collection keeps its earlier list.
                callback(-1, null);
                yield break;
            }
            QuestGetListResponse response = JsonUtility.FromJson<QuestGetListResponse>(response_text);
            // Load replaces the whole list and clears IsInvalidate-style staleness by replacement,
            // before the callback runs, so the callback already sees the new list in UsrData.
            UsrData.GetUserQuestBaseCollectionByType(questType).Load(response.QuestBaseData);
            callback(0, response.QuestBaseData);
            Log("END: quest/getList");
        }

        public static IEnumerator MultiGetQuestList(MonoBehaviour component, QuestType questType, Action<int, UserQuestBaseData[]> callback) {
            Log("REQUEST: multi/getQuestList");
            MultiGetQuestListRequest param = new MultiGetQuestListRequest();
            param.RequestParam = new RequestParam();
            param.QuestType = questType;
            yield return component.StartCoroutine(WebAPIService.POST(APIENDPOINT + "multi/getQuestList", JsonUtility.ToJson(param), null, true, null));
            if (isError()) {
                callback(-1, null);
                yield break;
            }
            MultiGetQuestListResponse response = JsonUtility.FromJson<MultiGetQuestListResponse>(response_text);
            // Multi-play lists go into a separate table from the solo lists, keyed by the same
            // quest type.
            UsrData.GetMultiUserQuestBaseCollectionByType(questType).Load(response.QuestBaseData);
            callback(0, response.QuestBaseData);
            Log("END: multi/getQuestList");
        }

        /// <summary>
        /// Sets the helper unit lent to other players; the player's data keeps it once the server has.
        /// </summary>
        public static IEnumerator MonsterSetSupportUnit(MonoBehaviour component, int topMonsterId, int bottomMonsterId, Action<int> callback) {
            Log("REQUEST: monster/setSupportUnit");
            MonsterSetSupportUnitRequest param = new MonsterSetSupportUnitRequest();
            param.RequestParam = new RequestParam();
            param.TopMonsterId = topMonsterId;
            param.BottomMonsterId = bottomMonsterId;
            yield return component.StartCoroutine(WebAPIService.POST(APIENDPOINT + "monster/setSupportUnit", JsonUtility.ToJson(param), null, true, null));
            // The short-circuit means the answer is parsed only when the call did not fail; a
            // false Result also gives -1.
            int result = isError() || !JsonUtility.FromJson<MonsterSetSupportUnitResponse>(response_text).Result ? -1 : 0;
            if (result == 0) {
                // The player's data changes only after the server has accepted both ids.
                UsrData.PlayerData.LeaderUnit_1 = topMonsterId;
                UsrData.PlayerData.LeaderUnit_2 = bottomMonsterId;
            }
            if (callback != null) {
                callback(result);
            }
            Log("END: monster/setSupportUnit");
        }

        /// <summary>
        /// Takes the quest result of a multi-play battle as this player's: the host's from
        /// multi/end, a guest's as the host handed it on.
        /// </summary>
        public static void multiEndUpdateStatus(UserQuestResultData result, bool isHost) {
            // Replaces the stored quest result outright; isHost only changes the log text.
            UsrData.BattlePlayData.QuestResult = result;
            Log("multi/end result taken (" + (isHost ? "host" : "guest") + ")");
        }
    }
}
