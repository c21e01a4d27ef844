/*
 * Runs a Photon session for up to three co-op players: it connects with custom authentication,
 * creates or joins a room, and publishes each player's profile as compressed JSON in the room
 * properties under that player's name. The host drives the synchronization. Clients report
 * readiness to the master client by setting bits, and the master client's Update polls a chain of
 * check delegates in `_readyPhase`. When every alive player's bit is set, the host broadcasts a
 * seed and the merged data. The order is GameReady, then GameBegin, then repeated Ready,
 * ActionReady or TrapSync rounds, then a result, end, over, continue or retire call. Disconnect
 * and timeout handlers mark slots dead and release any pending callbacks so no waiting step hangs.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.Battle;
using PelraVan.Data;

namespace PelraVan
{
    public class MultiPlayManager : MonoBehaviour
    {
        /// <summary>
        /// Seconds the host waits on a ready, action or trap round before it closes the connections
        /// of players whose bit is still missing.
        /// </summary>
        private const float PhotonTimeOut = 30f;

        /// <summary>
        /// Taken from this GameObject in OnJoinedRoom and cleared in OnLeftRoom. Every send method
        /// checks it for null, so nothing is sent while outside a room.
        /// </summary>
        protected PhotonView photonView;
        private string playerName = string.Empty;

        /// <summary>
        /// The local player's profile, which is serialized into the room properties on create, join
        /// and SetPlayerData.
        /// </summary>
        protected UserMultiFriendData playerInfo;

        private bool createLobbyFailed;
        private bool joinLobbyFailed;
        private bool joinLobbyMax;
		private bool gameBegined;

		#region PlayerData

		/// <summary>
		/// Slot record built by createPlayers for each lobby member; alive starts true.
		/// </summary>
		private class PlayerData
		{
			public int index;

			public UserMultiFriendData playerInfo;

			public bool alive;

			public PlayerData(int index, UserMultiFriendData playerInfo) {
				this.index = index;
				this.playerInfo = playerInfo;
				alive = true;
			}
		}

		/// <summary>
		/// Local action to run if the connection drops after a GameEnd, GameOver or GameContinue
		/// broadcast but before its RPC arrives. The RPC handler clears it, so it fires at most
		/// once per broadcast.
		/// </summary>
		private System.Action _raciveFunc;
		private System.Action _failedFunc;
		#endregion

		/// <summary>
		/// DissConnect
		/// </summary>
		private MultiPlayManager.PlayerData[] teamPlayers;
		/// <summary>
		/// Team slot order, fixed when the game starts. A slot index here is the player's number,
		/// and that number is its bit position in every ready mask.
		/// </summary>
		private int[] userIds;
		/// <summary>
		/// Per-slot liveness read by UserMap. It becomes false on disconnect or kick, and false
		/// slots are dropped from every ready mask.
		/// </summary>
		private bool[] alive;
		/// <summary>
		/// Players lost during a battle, queued for battle code to consume. StartPhoton empties it.
		/// </summary>
		public Queue<UserBattlePlayer> DissConnectPlayers = new Queue<UserBattlePlayer>();

		/// <summary>
		/// ゲーム全体準備
		/// </summary>
		private System.Action _readyPhase;
		/// <summary>
		/// Bit mask of player numbers that answered GameReady1RPC; only the host fills it.
		/// </summary>
		private int _gameReady;
		private System.Action _gameReadyCallback;
		private System.Action _gameReadyFail;
		/// <summary>
		/// Set when GameReady1RPC arrives; checkGameReadyTimeOut measures from here while
		/// _gameReadyTimeCount is true.
		/// </summary>
		private System.DateTime _gameReadyStart;
		private bool _gameReadyTimeCount;

		/// <summary>
		/// サポート用同期
		/// </summary>
		private int _ready;
		/// <summary>
		/// Id of the pending Ready round. Zero means no round is pending, so callers must pass a
		/// nonzero id.
		/// </summary>
		private int _ready_id;

		/// <summary>
		/// アクション準備
		/// </summary>
		private int _actionId;
		/// <summary>
		/// True from a local ActionReady call until every alive player has reported;
		/// ProcActionReadyCheck does nothing while it is false.
		/// </summary>
		private bool _actionReadyEn;
		private int _actionReady;
		private System.Action OnActionReady;
		/// <summary>
		/// Host-side running totals of tap counts from all players, three entries, summed element
		/// by element and cleared after each ActionGoRPC.
		/// </summary>
		private int[] _tapBuf = new int[3];
		private int[] _scrubBuf = new int[3];
		// select
		private Dictionary<int, SendSkillSelectData> _skillSelects = new Dictionary<int, SendSkillSelectData>();

        /// <summary>
        /// トラップ数同期
        /// </summary>
		private int _trapReady;
		private System.Action<int> _trapSync;
		/// <summary>
		/// This client's own active gem count at TrapSync time; the host uses it as the starting
		/// minimum.
		/// </summary>
		private int _trapCount;
		/// <summary>
		/// Counts received by the host in TrapSyncRPC. The host's own count also arrives here
		/// because the RPC targets all players.
		/// </summary>
		private List<int>_trapCountList = new List<int>();

		/// <summary>
		/// 遅延制御
		/// </summary>
		private bool isTimeOutWait;
		/// <summary>
		/// Start of the current timeout window. CheckPhotonTimeOut sets it on its first call per
		/// round, and the ready checks clear isTimeOutWait when a round completes.
		/// </summary>
		private System.DateTime _timeOutStart;
		/// <summary>
		/// Last whole second logged, so the elapsed-time log prints once per second rather than
		/// every frame.
		/// </summary>
		private int _lastTime;

		/// <summary>
		/// Host-side source of the seeds broadcast in Go and ActionGo.
		/// </summary>
		private System.Random sysRandom = new System.Random();

		/// <summary>
		/// Defaults to an empty delegate, so Log calls do nothing until a subclass assigns a sink.
		/// </summary>
		protected System.Action<string> Log = delegate(string msg) {};

		public System.Action FailedFunc
		{
			get { return _failedFunc; }
			set { _failedFunc = value; }

		}

		/// <summary>
		/// Snapshots the room's members, in actor-ID order, into fixed three-slot arrays. The loop
		/// stops early if a member's profile has not yet been published. Its result feeds UserMap,
		/// MyNumber and the GameReady1RPC broadcast.
		/// </summary>
		private void createPlayers()
		{
			int total = GetLobbyPlayerCount();
			teamPlayers = new PlayerData[3];
			userIds = new int[3];
			alive = new bool[3];
			for (int index = 0; index < total; index++) {
				UserMultiFriendData info = GetLobbyPlayerData(index);
				if (info == null) {
					return;
				}
				teamPlayers[index] = new PlayerData(total, info);
				userIds[index] = info.UserId;
				alive[index] = true;
			}
		}


		/// <summary>
		/// True only when every current lobby member has a published profile and sits in the same
		/// slot, with the same user id, as recorded by createPlayers. This lets callers detect
		/// joins, leaves or reordering since the snapshot.
		/// </summary>
		public bool checkPlayers()
		{
			int total = GetLobbyPlayerCount();
			for (int index = 0; index < total; index++) {
				UserMultiFriendData info = GetLobbyPlayerData(index);
				if (info == null) {
					return false;
				}
				if (userIds[index] != info.UserId) {
					return false;
				}
			}
			return true;
		}

		#region properties

		public string PlayerName
		{
			// Returns the Photon player name, which StartPhoton sets to the user id as a string;
			// room property keys rely on this.
			get { return PhotonNetwork.player.name; }
		}

        public int PlayerID
        {
            get
            {
                return PhotonNetwork.player.ID; 
            }
        }

        public UserMultiFriendData PlayerInfo
        {
            get { return playerInfo; }
        }

		public bool isReady
		{
			get { return PhotonNetwork.connectedAndReady; }
		}

		public bool isConnected
		{
			get { return PhotonNetwork.connected; }
		}

		public bool isHost
		{
			get { return PhotonNetwork.isMasterClient; }
		}

		public bool isCreateLobbyFailed
		{
			get { return createLobbyFailed; }
		}

		public bool isJoinLobby
		{
			get { return PhotonNetwork.inRoom; }
		}

		public bool isJoinLobbyFailed
		{
			get { return joinLobbyFailed; }
		}

		public bool isJoinLobbyMax
		{
			get { return joinLobbyMax; }
		}

		public bool isGameBegin
		{
			get { return gameBegined; }
		}

		#endregion

		#region Lifecycle
		// Update is called once per frame
		void Update()
		{
			// Only the master client polls the ready checks. Clients just send their bits and wait
			// for the host's Go-style broadcast.
			if (this.isHost) {
				if (_readyPhase != null) {
					_readyPhase();
				}
			}
		}

		#endregion

		#region PhotonNetwork

		/// <summary>
		/// Resets per-session state and, when the peer has not connected yet, starts a UDP
		/// connection to the master server. Any other connection state skips the connect and only
		/// refreshes the player name.
		/// </summary>
		public void StartPhoton(string name,System.Action failedFunc=null)
		{
			DissConnectPlayers.Clear();
			gameBegined = false;
			_failedFunc = failedFunc;
            PhotonNetwork.CrcCheckEnabled = true;
			PhotonNetwork.automaticallySyncScene = true;
			PhotonNetwork.autoJoinLobby = false;
			// Connection is attempted only from the freshly created peer state, so repeated calls
			// while connecting or connected do not open a second connection.
			if (PhotonNetwork.connectionStateDetailed ==ClientState.PeerCreated) {
                string userId = PelraVan.SystemData.UserId.ToString();
                string authParam = PelraVan.SystemData.SessionToken + "YOUR_AUTH_SALT";
                // The session token with a fixed suffix is hashed with SHA-256 and sent
                // Base64-encoded, so the raw token is not passed as an auth parameter.
                string hash = System.Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(authParam)));
                // カスタム認証の追加
                PhotonNetwork.AuthValues = new AuthenticationValues();
                PhotonNetwork.AuthValues.AuthType = CustomAuthenticationType.Custom;
                // "username" must be unique and consistent.
                PhotonNetwork.AuthValues.AddAuthParameter("userId", userId);
                PhotonNetwork.AuthValues.AddAuthParameter("sessionToken", hash);

                string url = WebAPI.AppCheckVersionPhotonURL;
                const string dev = "YOUR_DEV_APP_ID";
                const string prd = "YOUR_PRD_APP_ID";
                // A server address starting with that prefix selects the prd app id constant; any
                // other address selects the dev one.
                string AppId = url.StartsWith("lobby1000.") ? prd : dev;
                PhotonNetwork.SwitchToProtocol(ExitGames.Client.Photon.ConnectionProtocol.Udp);
                PhotonNetwork.ConnectToMaster(url, 5055, AppId, "1.0");
			}
			// Setting the player name to the numeric user id is what lets GetPlayerData,
			// GetPhotonPlayer and OnPhotonPlayerDisconnected map Photon players back to users with
			// int.Parse or ToString.
			PhotonNetwork.playerName = PelraVan.SystemData.UserId.ToString();
			playerName = PhotonNetwork.playerName;
			Log("Starting Photon playername:" + playerName);
		}

		/// <summary>
		/// Stops host polling and disconnects, then drops the slot arrays. After this,
		/// GetPlayerAlive returns false and GetPlayerNumber finds nothing until createPlayers or
		/// GameReady1RPC refills them.
		/// </summary>
		public void EndPhoton()
		{
			_readyPhase = null;
			gameBegined = false;
			PhotonNetwork.Disconnect();
			alive = null;
			userIds=null;
			teamPlayers = null;
		}

		public bool ConnectedPhoton()
		{
			return PhotonNetwork.connected;
		}
		#endregion

		#region JoinLobby
		/// <summary>
		/// ロビー操作
		/// </summary>
		public string CreateLobby(UserMultiFriendData pi)
		{
			// Clears the failure flag before the request, because the failure is reported
			// asynchronously through OnPhotonCreateRoomFailed.
			createLobbyFailed = false;
			playerInfo = pi;
			string json = JsonUtility.ToJson(playerInfo);
			byte[] enc = customRoomPropertieEncode(json);
			Debug.Log("cpenc:" + enc);
			// Capped at three players to match the three-slot arrays. The creator's compressed
			// profile is stored under its own player name from the start.
			RoomOptions roomoption = new RoomOptions() { 
				isVisible = true, isOpen =true, maxPlayers=3, 
				customRoomProperties = new ExitGames.Client.Photon.Hashtable{{PlayerName,enc}}
			};
			// A random GUID is the room name, and it is returned so the caller can share it for
			// JoinLobby. Null is returned only if Photon refuses to queue the request.
			string uuid = System.Guid.NewGuid().ToString();
			if (PhotonNetwork.CreateRoom( uuid, roomoption, null)) {
				Debug.Log("CreateLobby");
				return uuid;
			}
			Debug.Log("CreateLobby error");
			return null;
		}

        /// <summary>
        /// GZip-compresses the JSON to keep the room property payload small;
        /// customRoomPropertieDecode reverses it.
        /// </summary>
        private byte[] customRoomPropertieEncode(string json)
        {
            return Ionic.Zlib.GZipStream.CompressString(json);
        }

        private string customRoomPropertieDecode(byte[] bin)
        {
            return Ionic.Zlib.GZipStream.UncompressString(bin);
        }

		/// <summary>
		/// Returns false without joining when the cached room list shows this room is full, and
		/// sets isJoinLobbyMax. Otherwise it returns whether the join request was queued; a later
		/// failure arrives through OnPhotonJoinRoomFailed.
		/// </summary>
		public bool JoinLobby(string roomid,UserMultiFriendData pi)
		{
			joinLobbyFailed = false;
			joinLobbyMax = false;
			playerInfo = pi;
			var rooms = PhotonNetwork.GetRoomList();
			foreach (var room in rooms) {
				// Uses the client's cached room list, so a room absent from that list is still
				// attempted.
				if (room.name == roomid && room.maxPlayers <= room.playerCount) {
					joinLobbyMax = true;
					return false;
				}
			}
			return PhotonNetwork.JoinRoom(roomid);
		}

		public void LeaveLobby()
		{
			PhotonNetwork.LeaveRoom();
		}

		/// <summary>
		/// Zero when not in a room, so loops over lobby players simply do not run.
		/// </summary>
		public int GetLobbyPlayerCount()
		{
			return PhotonNetwork.room == null ? 0 : PhotonNetwork.room.playerCount;
		}

		/// <summary>
		/// Resolves a lobby slot to a profile by sorting a copy of the player list by actor ID and
		/// reading the property under that player's name. It returns null outside a room or before
		/// that player's profile is set. An empty decode result ends the whole session.
		/// </summary>
		public UserMultiFriendData GetLobbyPlayerData(int index) 
		{
			UserMultiFriendData pi = null;
			if (isJoinLobby) {
				Room room = PhotonNetwork.room;
				var props = room.customProperties;
				var connectPlayers = new PhotonPlayer[PhotonNetwork.playerList.Length];
				for (int i = 0; i < PhotonNetwork.playerList.Length; i++) {
					connectPlayers [i] = PhotonNetwork.playerList [i];
				}
				// Bubble sort by actor ID ascending, so slot order is stable on every client. For
				// example, IDs 3,1,2 become 1,2,3, and index 0 is the earliest joiner.
				for (int i = 1; i < PhotonNetwork.playerList.Length; i++) {
					for (int j = connectPlayers.Length-1; j >= i; j--) {
						if (connectPlayers [j - 1].ID > connectPlayers [j].ID) {
							var wk = connectPlayers [j - 1];
							connectPlayers [j - 1] = connectPlayers [j];
							connectPlayers [j] = wk;
						}
					}
				}
				// The index must be below the player count; callers loop up to
				// GetLobbyPlayerCount.
				string key = connectPlayers[index].name;
				if (props.ContainsKey(key)) {
					byte[] json = (byte[])props[key];
					string js = customRoomPropertieDecode(json);
					if (js != string.Empty) {
						pi = JsonUtility.FromJson<UserMultiFriendData>(js);
					} else {
						Debug.LogError("decodeerror");
						EndPhoton();
					}
				}
			}
			return pi;
		}

		/// <summary>
		/// Looks a profile up directly by user id, relying on player names being user ids. It needs
		/// to be in a room, since it reads PhotonNetwork.room without a check.
		/// </summary>
		public UserMultiFriendData GetPlayerData(int userId) 
		{
			UserMultiFriendData pi = null;
			{
				Room room = PhotonNetwork.room;
				var props = room.customProperties;
				string key = userId.ToString();
				if (props.ContainsKey(key)) {
					byte[] json = (byte[])props[key];
					string js = customRoomPropertieDecode(json);
					if (js != string.Empty) {
						pi = JsonUtility.FromJson<UserMultiFriendData>(js);
					} else {
						Debug.LogError("decodeerror");
						EndPhoton();
					}
				}
			}
			return pi;
		}

		/// <summary>
		/// Always updates the local profile. It republishes the profile to the room only while
		/// joined; otherwise OnJoinedRoom publishes it on the next join.
		/// </summary>
		public void SetPlayerData(UserMultiFriendData pi)
		{
			playerInfo = pi;
			if (isJoinLobby) {
				Room room = PhotonNetwork.room;
				var props = room.customProperties;
				string json = JsonUtility.ToJson(playerInfo);
				byte[] enc = customRoomPropertieEncode(json);
				props[PlayerName] = enc;
				room.SetCustomProperties(props);
			}
		}
		#endregion

		#region
		/// <summary>
		/// イベント通知
		/// </summary>
		protected virtual void onGameBegin(){}
		/// <summary>
		/// Hooks for subclasses, called from the matching RPC handlers on every client.
		/// </summary>
		protected virtual void onGameEnd() {}
		protected virtual void onGameLeave(int playerId) {}

		/// <summary>
		/// Callback for the current Ready round. GoRPC and the disconnect or host-switch handlers
		/// invoke it once and then clear it.
		/// </summary>
		public System.Action OnReady
		{
			get;
			set;
		}
		#endregion

        /// <summary>
        /// This client's slot number, or -1 if its user id is not in the snapshot.
        /// </summary>
        public int MyNumber
        {
            get { return GetPlayerNumber(UsrData.PlayerData.UserId); }
        }

        public int GetPlayerNumber(int userId)
        {
			// Linear search of the slot snapshot; -1 when the id is absent or the arrays have not
			// been built.
			return System.Array.FindIndex(userIds,(int a)=>{ return a == userId;});
        }

		public bool GetPlayerAlive(int index)
		{
			// Out-of-range or unbuilt slots count as dead instead of throwing.
			if (alive == null || alive.Length <= index) {
				return false;
			}
			return alive [index];
		}

        public PhotonPlayer GetPhotonPlayer(int userId)
        {
			// Finds the Photon player whose numeric name equals the user id; null when that user
			// is not in the room.
			return System.Array.Find(PhotonNetwork.playerList,(PhotonPlayer a)=>{ return int.Parse(a.name) == userId;});
        }

		/// <summary>
		/// Bit mask of alive slots. For example, alive = {true, false, true} gives 1 | 4 = 5. A
		/// round is complete when (ready &amp; 5) == 5, so a dead slot is never waited on. It reads
		/// alive directly, so the arrays must exist.
		/// </summary>
		public int UserMap
		{
			get { 
				int map = 0;
				for (int index = 0; index < 3; index++) {
					if (alive [index]) {
						map |= (1 << index);
					}
				}
				return map;
			}
		}

		public  bool SendRPC(string rpc, object obj=null)
		{
			if (photonView != null) {
				// Wraps the single argument in a one-element array and always reports true, even
				// when no view exists and nothing was sent.
				photonView.RPC(rpc, PhotonTargets.All, new object[1]{obj});
				Log("SendRPC:" + rpc);
			}
			return true;
		}

		public void resetGameReadyTimeOut()
		{
			_gameReadyTimeCount = false;
		}

		/// <summary>
		/// True once more than `wait` seconds have passed since GameReady1RPC arrived. It stays
		/// false after resetGameReadyTimeOut or once procGameReady has seen every alive bit.
		/// </summary>
		public bool checkGameReadyTimeOut(double wait)
		{
			if (_gameReadyTimeCount) {
				if ((System.DateTime.Now - _gameReadyStart).TotalSeconds > wait) {
					Debug.Log("GameReady TimeOut");
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Assumes a current room; it reopens the room to matchmaking and listing.
		/// </summary>
		public void RoomOpen()
		{
			var room = PhotonNetwork.room;
			room.open = true;
			room.visible = true;
		}

		public void RoomClose()
		{
			var room = PhotonNetwork.room;
			room.open = false;
			room.visible = false;
		}

		#region GameSync
		/// <summary>
		/// ゲーム全体同期
		/// </summary>
		public bool GameReady(System.Action callback, System.Action fail)
		{
			{
				var room = PhotonNetwork.room;
				room.open = false;
				room.visible = false;
			}
			createPlayers();
			_gameReady = 0;
			_gameReadyCallback = callback;
			_gameReadyFail = fail;
			this._readyPhase += this.procGameReady;
			if (photonView != null) {
				photonView.RPC("GameReady1RPC", PhotonTargets.All, new object[] { userIds,alive });
				Debug.Log("GameReady");
			}
			return true;
		}
		/// <summary>
		/// ゲーム準備
		/// </summary>
		[PunRPC]
		protected void GameReady1RPC(int[] userIds,bool[] alive)
		{
			// Shows the connecting guard on every client while the round is open, and starts the
			// client-side timeout clock.
			Singleton<Dialog>.Instance.Show<PelraVan.GUI.ConnectingScreenGuard>(true);
			_gameReadyStart = System.DateTime.Now;
			_gameReadyTimeCount = true;
			// Clients adopt the host's slot arrays so slot numbers match everywhere. The host
			// keeps the arrays it built in createPlayers.
			if (!isHost) {
				this.userIds = userIds;
				this.alive = alive;
			}
			Log("GameReady1RPC");
			if (photonView != null) {
				// MyNumber must be computed after the arrays are adopted, or the client would
				// report -1.
				photonView.RPC("GameReady2RPC", PhotonTargets.MasterClient, new object[] { MyNumber });
				Debug.Log("GameReady1RPC");
			}
		}
		[PunRPC]
		protected void GameReady2RPC(int index)
		{
			// Host-side: marks the replying slot. For example, replies from numbers 0 and 2 give 1
			// | 4 = 5.
			this._gameReady |= (1 << index);
			Debug.Log("GameReady2RPC");
		}

		private void procGameReady()
		{
			// Runs on the host every frame until it removes itself. It reports failure if the host
			// has lost its connection, and success when the reply mask covers every alive slot.
			int bit = UserMap;
			if ((_gameReady&bit) == bit) {
				_gameReadyTimeCount = false;
			}
			if (isHost) {
				if (!ConnectedPhoton()) {
					Debug.Log("GameReady disconnected");
					_gameReady = 0;
					this._readyPhase -= this.procGameReady;
					_gameReadyFail();
				}
				bit = UserMap;
				if ((_gameReady&bit) == bit) {
					_gameReady = 0;
					this._readyPhase -= this.procGameReady;
					_gameReadyCallback();
				}
			}
		}
        #endregion

        #region battleSync
        /// <summary>
        /// バトル開始
        /// </summary>
        public bool GameBegin()
        {
			{
				var room = PhotonNetwork.room;
				room.open = false;
				room.visible = false;
			}
            if (photonView != null)
            {
				const bool _mode = true;
				UserMultiPlayData wk = new UserMultiPlayData(UsrData.BattlePlayData);

				string json = JsonUtility.ToJson(wk);
				byte[] enc = Ionic.Zlib.GZipStream.CompressString(json);
				// RpcSecure's true flag requests an encrypted send; the payload is the GZipped
				// JSON of the host's play data.
				photonView.RpcSecure("GameBeginRPC",PhotonTargets.All,_mode, enc);
                Debug.Log("GameBegin");
			}
			_ready = 0;
			_actionReady = 0;
			_trapReady = 0;
			_readyPhase += ProcReadyCheck;
			_readyPhase += ProcActionReadyCheck;
			_readyPhase += ProcTrapSyncCheck;
            return true;
        }

		/// <summary>
		/// バトル開始
		/// </summary>
		[PunRPC]
        protected void GameBeginRPC(byte[] bin)
        {
            // Clients replace their battle setup with the host's copy and switch to client mode,
            // so all players start from identical data.
            gameBegined = true;
			if (!isHost) {
				string json = Ionic.Zlib.GZipStream.UncompressString(bin);
				UsrData.LoadBattlePlayDataFromJson(json);
                UsrData.BattlePlayData.PlayMode = MultiMode.Client;
			}
			onGameBegin();
			Log("GameBeginRPC");
        }

        /// <summary>
        /// バトル終了
        /// </summary>
        public bool GameResult(int userId, UserQuestResultData resultData)
        {
			if (!isConnected) {
				return true;
			}
			if (photonView != null) {
				string json = JsonUtility.ToJson(resultData);
				byte[] enc = Ionic.Zlib.GZipStream.CompressString(json);
				photonView.RpcSecure("GameResultRPC", GetPhotonPlayer(userId), true, userId,enc);
                Debug.Log("GameResultRPC");
			}
			return true;
        }

		[PunRPC]
		protected void GameResultRPC(int userId, byte[] bin)
		{
			Debug.LogFormat("GameResultRPC({0}:{1})",userId,UsrData.PlayerData.UserId);
			string json = Ionic.Zlib.GZipStream.UncompressString(bin);
			// The recipient stores the result, reports it through WebAPI and marks the game as no
			// longer running.
			UsrData.BattlePlayData.QuestResult = JsonUtility.FromJson<UserQuestResultData>(json);
            WebAPI.multiEndUpdateStatus(UsrData.BattlePlayData.QuestResult, false);
			gameBegined = false;
			Log("GameResultRPC");
		}

		/// <summary>
		/// Host only, returning false on clients. Offline, it ends locally right away; online, it
		/// stores the local end as a fallback in case the broadcast never comes back.
		/// </summary>
		public bool GameEnd()
        {
			if (!isHost)
			{
				return false;
			}
			if (!isConnected)
			{
				GameEndRPC();
				return true;
			}
            if (photonView != null)
            {
				_raciveFunc = GameEndRPC;
				photonView.RPC("GameEndRPC", PhotonTargets.All);
                Debug.Log("GameEnd");
            }
            return true;
        }

		[PunRPC]
		protected void GameEndRPC()
        {
			_raciveFunc = null;
			PhotonNetwork.LeaveRoom();
			gameBegined = false;
			onGameEnd();
			Log("GameEndRPC");
        }

		/// <summary>
		/// Same pattern as GameEnd without the host check: local game-over when offline, otherwise
		/// broadcast with the local game-over as the disconnect fallback.
		/// </summary>
		public bool GameOver()
		{
			gameBegined = false;
			if (!isConnected)
			{
				BattleStage.Instance.BattleGameover();
				return true;
			}
			if (photonView != null) {
				_raciveFunc = BattleStage.Instance.BattleGameover;
				photonView.RPC("GameOverRPC", PhotonTargets.All);
				Log("GameOver");
			}
			return true;
		}
		
		[PunRPC]
		public void GameOverRPC()
		{
			BattleStage.Instance.BattleGameover();
			_raciveFunc = null;
		}


        /// <summary>
        /// Continue request, using the same offline-or-broadcast pattern with multiContinue as the
        /// fallback.
        /// </summary>
        public bool GameContinue()
        {
			if (!isConnected)
			{
				Singleton<BattleManager>.Instance.multiContinue();
				return true;
			}
            if (photonView != null)
            {
				_raciveFunc = Singleton<BattleManager>.Instance.multiContinue;
				photonView.RPC("GameContinueRPC", PhotonTargets.All);
				Log("GameContinue");
            }
            return true;
        }

        [PunRPC]
        protected void GameContinueRPC()
        {
            Singleton<BattleManager>.Instance.multiContinue();
			_raciveFunc = null;
        }
        
		/// <summary>
		/// Broadcasts a retire to all players with no offline fallback; gameBegined is cleared
		/// locally first.
		/// </summary>
		public bool GameRetire()
        {
			gameBegined = false;
            if (photonView != null)
            {
                photonView.RPC("GameRetireRPC", PhotonTargets.All);
				Debug.Log("<color=magenda>GameRetire()</color>");
            }
            return true;
        }

        [PunRPC]
        protected void GameRetireRPC()
        {
			BattleStage.Instance.BattleRetire();
        }
        
		/// <summary>
		/// サポート用の同期
		/// </summary>
		public bool Ready(int ready_id, System.Action onReadyCallback)
		{
			Debug.LogFormat("<color=magenda>Ready({0})</color>",ready_id);
			OnReady = onReadyCallback;

            if (photonView != null)
            {
				_ready_id = ready_id;
                photonView.RPC("ReadyRPC", PhotonTargets.MasterClient, new object[]{MyNumber,ready_id});
			}
            return true;
		}
		
        [PunRPC]
        protected void ReadyRPC(int number,int ready_id)
        {
			Debug.LogFormat("<color=magenda>ReadyRPC({0},{1})</color>",number,ready_id);
			// Only the master accumulates bits. Clients also receive this call only when they are
			// the master, so the check guards against a role change.
			if (isHost) {
				_ready |= (1 << number);
				Debug.LogFormat("<color=magenda>Ready:{0}:{1}</color>",ready_id,_ready);
			}
        }

		/// <summary>
		/// Host polling for Ready rounds. Once every alive bit is present it clears the mask and
		/// the timeout window, then sends Go with a fresh seed. While incomplete,
		/// CheckPhotonTimeOut may kick laggards, and their disconnect drops them from UserMap so
		/// the round can finish.
		/// </summary>
		private void ProcReadyCheck()
		{
			if (_ready_id == 0)
			{
				return;
			}
			CheckPhotonTimeOut(PhotonTimeOut,_ready);
			int bit = UserMap;
			if ((_ready & bit) == bit)
			{
				_ready = 0;
				if (isHost)
				{
					isTimeOutWait = false;
					Go(_ready_id, sysRandom.Next());
				}
			}
		}


        /// <summary>
        /// Broadcasts the round id and seed; the host receives it too, so the host also runs its
        /// OnReady through GoRPC.
        /// </summary>
        public bool Go(int id, int seed)
        {
			Debug.Log("<color=magenda>Go()</color>");
			if (photonView != null)
			{
				photonView.RPC("GoRPC", PhotonTargets.All, id, seed);
			}
			return true;
        }

        [PunRPC]
        protected void GoRPC(int id, int seed)
        {
			Debug.LogFormat("<color=magenda>GoRPC({0})</color>",id);
			_ready = 0;
            _ready_id = 0;
            // Both Unity's Random and the battle's Rnd are seeded with the same value on every
            // client, so later random rolls match across players.
            Random.seed = seed;
            PelraVan.Battle.Rnd.Seed(seed);
			
            if (OnReady != null)
            {
                OnReady();
            }
            OnReady = null;
        }

		/// <summary>
		/// サポート用のTapとScrubの集計 
		/// 実戦用アクションの開始同期
		/// </summary>
		public bool ActionReady(int actionId, System.Action onReadyCallback)
		{
			_actionId = actionId;
            OnActionReady = onReadyCallback;

            if (photonView != null)
            {
				_actionReadyEn = true;
				int[] tbuf = Singleton<BattleManager>.Instance.SupportManager.GetTapBuf();
				int[] sbuf = Singleton<BattleManager>.Instance.SupportManager.GetScrubBuf();
                photonView.RPC("ActionReadyRPC", PhotonTargets.MasterClient,new object[]{actionId,MyNumber,tbuf,sbuf});
				Debug.LogFormat("<color=magenda>ActionReadyRPC:{0}</color>",_actionId);
            }
            return true;
		}
		
        [PunRPC]
        protected void ActionReadyRPC(int actionId,int number, int[] tapBuf, int[] scrubBuf)
        {
			if (isHost) {
				Debug.LogFormat("<color=magenda>ActionReadyRPC:{0}:{1}</color>",actionId,number);
				if (tapBuf != null) {
					// Element-wise sum limited to the shorter array. For example, [1,0,2] from the
					// host and [0,3,1] from a client give [1,3,3].
					for (int i = 0; i < _tapBuf.Length && i < tapBuf.Length; i++) {
						_tapBuf [i] += tapBuf [i];
					}
				}
				if (scrubBuf != null) {
					for (int i = 0; i < _scrubBuf.Length && i < scrubBuf.Length; i++) {
						_scrubBuf [i] += scrubBuf [i];
					}
				}
				_actionReady |= (1 << number);
			}
        }

		/// <summary>
		/// Host polling for action rounds, with the same completion and timeout rules as
		/// ProcReadyCheck.
		/// </summary>
		private void ProcActionReadyCheck()
		{
			if (!_actionReadyEn)
			{
				return;
			}

			CheckPhotonTimeOut(PhotonTimeOut,_actionReady);
			int bit = UserMap;
			if ((_actionReady & bit) == bit)
			{
				_actionReadyEn = false;
				_actionReady = 0;
				if (isHost)
				{
					isTimeOutWait = false;
					ActionGo(_actionId, sysRandom.Next());
				}
			}
		}

        public bool ActionGo(int actionId, int seed)
        {
			if (photonView != null)
			{
				// The host's own target selection is what every client adopts in ActionGoRPC.
				int[]targets = Singleton<BattleManager>.Instance.TargetManager.GetSelectTargets();
				List<int> buf = new List<int>();
				List<bool> coopSkills = new List<bool>();
				// Flattens the skill choices into pairs. For example, {1:(5,false), 2:(7,true)}
				// gives buf [1,5,2,7] and coop [false,true], which ActionGoRPC unpacks with stride
				// 2.
				foreach (var p in _skillSelects) {
					buf.Add(p.Key);
					buf.Add(p.Value.skillNumber);
					coopSkills.Add(p.Value.coopSkill);
				}
				_skillSelects.Clear();
				photonView.RPC("ActionGoRPC", PhotonTargets.All, new object[]{actionId, seed,BattleStage.IsBattleCamera,
					_tapBuf,_scrubBuf,targets,buf.ToArray(),coopSkills.ToArray()});
				Debug.LogFormat("<color=magenda>ActionGoRPC:{0}</color>",actionId);
			}
			return true;
        }

		/// <summary>
		/// Applies an action round locally without sending, using the same packing as ActionGo. The
		/// disconnect handler uses it to finish a pending round for the remaining player.
		/// </summary>
		public void _actionGo()
		{
			int[]targets = Singleton<BattleManager>.Instance.TargetManager.GetSelectTargets();
			List<int> buf = new List<int>();
			List<bool> coopSkills = new List<bool>();
			foreach (var p in _skillSelects) {
				buf.Add(p.Key);
				buf.Add(p.Value.skillNumber);
				coopSkills.Add(p.Value.coopSkill);
			}
			_skillSelects.Clear();
			ActionGoRPC(_actionId, sysRandom.Next(),BattleStage.IsBattleCamera,
				_tapBuf,_scrubBuf,targets,buf.ToArray(),coopSkills.ToArray());
		}

        [PunRPC]
		protected void ActionGoRPC(int actionId, int seed,bool _battleCamera, int[] tapBuf,int[] scrubBuf, int[]targets,int[]skillBuf,bool[]coopSkill)
        {
			Debug.LogFormat("<color=magenda>ActionGoRPC:{0}</color>",actionId);
            Random.seed = seed;
            // サポート集計取得
            Singleton<BattleManager>.Instance.SupportManager.ScrubCountUpdate(scrubBuf);
            Singleton<BattleManager>.Instance.SupportManager.TapCountUpdate(tapBuf);
            // TARGET登録
            {
                Singleton<BattleManager>.Instance.TargetManager.SetSelectTargets(targets);
            }
			const int stride=2;
            // スキル選択反映
            {
				if (skillBuf != null && coopSkill != null) {
					// Pair i is unit skillBuf[i] with skill skillBuf[i+1] and flag coopSkill[i/2].
					// The bounds checks stop at the shorter of the two arrays.
					for (int i = 0; i + 1 < skillBuf.Length && i / stride < coopSkill.Length; i += stride) {
	                    Singleton<BattleManager>.Instance.multiSkillSelect(
							(UnitIndex)skillBuf[i], skillBuf[i + 1], coopSkill[i/stride]);
					}
				}
            }
			BattleStage.IsBattleCamera = _battleCamera;
			_actionReady = 0;
			// Clears the counters on every client, so the next round's sums start from zero on
			// whichever client is host.
			System.Array.Clear(_tapBuf,0,_tapBuf.Length);
			System.Array.Clear(_scrubBuf,0,_scrubBuf.Length);
			if (OnActionReady != null)
			{
				OnActionReady ();
			}
			OnActionReady = null;
		}

        #endregion
        #region gameSync
		/// <summary>
		/// バトル退出
		/// </summary>
		public bool GameLeave()
		{
			var pid = PhotonNetwork.player.ID;
			PhotonNetwork.LeaveRoom();
			gameBegined = false;
			if (photonView != null)
			{
				photonView.RPC("GameLeaveRPC",PhotonTargets.All, pid);
				Log("GameLeave");
			}
			return true;
		}

		[PunRPC]
		protected void GameLeaveRPC(int playerID)
		{
			onGameLeave(playerID);
			Log("GameLeaveRPC: player " + playerID);
		}
        #endregion
        #region battleAction

        public bool DebugForceWin()
        {
            if (photonView != null)
            {

                // Debug-only broadcast that forces a battle win on every client.
                photonView.RPC("rpcDebugForceWin", PhotonTargets.All, new object[] { });
                Log("DebugForceWin");
            }
            return true;
        }

		[PunRPC]
        public void rpcDebugForceWin()
		{
			BattleStage.Instance.BattleResult();
		}

        public bool DebugPlayerHP(int value)
        {
            if (photonView != null)
            {

                // Debug-only broadcast that sets player HP on every client.
                photonView.RPC("rpcDebugPlayerHP", PhotonTargets.All, new object[] { value });
                Log("DebugPlayerHP");
            }
            return true;
        }

        [PunRPC]
        public void rpcDebugPlayerHP(int value)
        {
            StageController.Instance.PlayerHPController.NowHp = value;
        }

        //
        // SkillSelect
        //

        public void SkillSelect(int unitIndex, int skillNumber, bool coopSkill)
        {
            // Sent only to the master, which records the choice in _skillSelects until the next
            // ActionGo.
            if (photonView != null)
            {
                photonView.RPC("SkillSelectRPC", PhotonTargets.MasterClient,
                               new object[]{unitIndex, skillNumber, coopSkill});

            }
        }

        [PunRPC]
		public void SkillSelectRPC(int unitIndex, int skillNumber, bool coopSkill)
		{
			// An existing unit entry is updated in place, and a null entry is replaced first. A
			// new unit is added, so the last choice per unit wins.
			if (_skillSelects.ContainsKey (unitIndex)) {
				if (_skillSelects[unitIndex] == null) {
					_skillSelects[unitIndex] = new SendSkillSelectData();
				}
				_skillSelects [unitIndex].skillNumber = skillNumber;
				_skillSelects[unitIndex].coopSkill = coopSkill;
			} else {
				_skillSelects.Add(unitIndex, new SendSkillSelectData(skillNumber,coopSkill));
			}
        }

        [System.Serializable]
        public class SKILL_LIST {
            [SerializeField]
            public SKILL[] s;
            [System.Serializable]
            public struct SKILL
            {
                [SerializeField]
                public int u;
                [SerializeField]
                public int s;
            }
        }

		/// <summary>
		/// Holds one unit's pending skill number and coop flag.
		/// </summary>
		private class SendSkillSelectData
		{
			public int skillNumber;
			public bool coopSkill;
			public SendSkillSelectData () {}
			public SendSkillSelectData(int number, bool coop) { skillNumber=number; coopSkill=coop;}
		}

        // 
        // 簡易ミニゲーム スコア通知
        //
        public void SendMiniGameScore(int playerNumber, int score)
		{
			// Broadcasts the score to every client, including the sender, so every client records
			// it through SetMiniGameScore.
			if (photonView != null)
			{
			    photonView.RPC("SendMiniGameScoreRPC", PhotonTargets.All, new object[] {playerNumber, score});
			}
		}
		
        [PunRPC]
        public void SendMiniGameScoreRPC(int playerNumber, int skillNumber)
        {
			Singleton<BattleManager>.Instance.SetMiniGameScore(playerNumber,skillNumber);
        }
        #endregion

        #region BattleSupport
        /// <summary>
        /// 他プレイヤーの戦果表示
        /// </summary>
        public void Support(bool success, bool validity, UnitIndex unitIndex, bool justTiming)
		{
			// Tags the support event with the sender's slot number and broadcasts it to every
			// client.
			if (photonView != null)
			{
				photonView.RPC("SupportRPC", PhotonTargets.All, new object[]{MyNumber, success,validity,
					unitIndex,justTiming});
			}
		}
		
        [PunRPC]
        public void SupportRPC(int userIndex, bool success, bool validity,
            UnitIndex unitIndex, bool justTiming)
        {
			// Ignored when no battle manager exists, for example after the battle scene is gone.
			if (Singleton<BattleManager>.ExistInstance)
            {
                SupportManager.Instance.reciveSupport (success,
                    validity,
                    unitIndex,
                    justTiming);
            }
        }
		#endregion

		#region GemTap
		/// <summary>
		/// ジェム・トラップ表示の同期
		/// </summary>
		public System.Action OnFailSafe
		{
			get;
			set;
		}

		public int FailSafeNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Broadcasts a gem tap so every client, the sender included, touches the same gem.
		/// </summary>
		public void GemTaped(int gemId)
		{
			Debug.LogFormat("GemTaped({0})", gemId);
			if (photonView != null)
			{
				photonView.RPC("GemTapedRPC", PhotonTargets.All, new object[]{gemId});
			}
		}

		[PunRPC]
		public void GemTapedRPC(int gemId)
		{
			Debug.LogFormat("GemTapedRPC({0})", gemId);
			if (Singleton<BattleManager>.ExistInstance)
			{
				Singleton<BattleManager>.Instance.GemManager.GemTouch(gemId);
			}
		}
		#endregion

		#region Trap
		/// <summary>
		/// ジェム・トラップ数の同期
		/// </summary>
		public void TrapSync(System.Action<int>actionSync)
		{
			Debug.Log("TrapSync()");
			if (photonView != null)
			{
				_trapSync = actionSync;
				_trapCount = Singleton<BattleManager>.Instance.GemManager.GetActiveGemCount;
				photonView.RPC("TrapSyncRPC", PhotonTargets.All, new object[]{MyNumber,_trapCount});
			}
			else
			{
				actionSync(0);
			}
		}
		
		[PunRPC]
		public void TrapSyncRPC(int number,int trapCount)
		{
			Debug.LogFormat("TrapSyncRPC({0})({1})", number,trapCount);
			// Only the master records counts; each report sets the sender's bit and appends its
			// count.
			if (isHost)
			{
				_trapReady |= (1 << number);
                _trapCountList.Add(trapCount);
			}
		}

        public void TrapSyncGo(int trapCount)
        {
            if (photonView != null)
            {
                photonView.RPC("TrapSyncGoRPC", PhotonTargets.All, new object[]{trapCount});
            }
        }
        
        /// <summary>
        /// Delivers the agreed count to the pending callback once and clears it. Clients that
        /// started no TrapSync ignore it.
        /// </summary>
        [PunRPC]
        public void TrapSyncGoRPC(int trapCount)
        {
            Debug.LogFormat("TrapSyncGoRPC({0})", trapCount);
			if (_trapSync != null)
			{
				_trapSync(trapCount);
			}
			_trapSync = null;
		}

		/// <summary>
		/// Host polling for trap rounds. It takes the minimum of the host's own count and every
		/// reported count, for example host 4 with reports [4,3,5] gives 3, then broadcasts it.
		/// Unlike the other checks it starts no timeout.
		/// </summary>
		private void ProcTrapSyncCheck()
		{
            int bit = UserMap;
            // With no bits set and no alive slots this is trivially true, so a round completes
            // only when UserMap has at least one bit or the mask is complete.
            if ((_trapReady & bit) == bit)
			{
				_trapReady = 0;
                if (isHost && Singleton<BattleManager>.ExistInstance)
                {
                    int min = _trapCount;
                    foreach (int num in _trapCountList)
                    {
                        if (min > num)
                        {
                            min = num;
                        }
                    }
                    TrapSyncGo(min);
                    _trapCountList.Clear();
                }
			}
		}
		#endregion

		#region StampEvent

		[PunRPC]
		protected void TestRPC(object obj)
		{
			// Logs the argument's text; it throws if obj is null.
			Log("TestRPC:" + obj.ToString());
		}

		[PunRPC]
		public void StampPopupRPC(int user_id, string stamp_name)
		{
			StageController.Instance.StageGUI.StampDialogGUI.StampPopupGUI.Popup (user_id, stamp_name);
			Log("StampPopupRPC");
		}
		/// <summary>
		/// Broadcasts a stamp popup to every client, including the sender.
		/// </summary>
		public void SendStampPopupRPC(int user_id, string stamp_name)
		{
			if (photonView != null)
			{
				photonView.RPC("StampPopupRPC", PhotonTargets.All, new object[]{user_id,stamp_name});
			}
		}
		#endregion

		#region CommonAction
		/// <summary>バトルスピード変更</summary>
		[PunRPC]
		public void SetBattleSpeedRPC(int speed)
		{
			StageController.Instance.SetTimeScale (speed);
			Log("SetBattleSpeedRPC");
		}
		public void SendSetBattleSpeedRPC(int speed)
		{
			if (photonView != null)
			{
				// Others excludes the sender, so the caller applies its own speed separately.
				photonView.RPC("SetBattleSpeedRPC", PhotonTargets.Others, new object[]{speed});
			}
		}
		#endregion

		#region PlayerAction
		/// <summary>攻撃カーソルを移動</summary>
		[PunRPC]
		public void SetAttackTargetRPC(int player_unit_index, int targt_unit_index)
		{
			Singleton<BattleManager>.Instance.TargetManager.SelectEnemyUnit(
				(UnitIndex)player_unit_index, (UnitIndex)targt_unit_index);
			Log("SetAttackTarget");
		}
		public void SendSetAttackTargetRPC(int player_unit_index, int targt_unit_index)
		{
			if (photonView != null)
			{
				// Sent to the other players only; the sender has already moved its own cursor.
				photonView.RPC("SetAttackTargetRPC", PhotonTargets.Others,
					new object[]{player_unit_index, targt_unit_index});
			}
		}
		#endregion

        #region PhotonDebug

        public void CommandSelect(int unitIndex, int actionType, int skillNumber)
        {
            if (photonView != null)
            {
                // Broadcasts a command selection to every client, the sender included.
                photonView.RPC("CommandSelectRPC", PhotonTargets.All,
                    new object[]{unitIndex, actionType, skillNumber});
            }
        }

        [PunRPC]
        public void CommandSelectRPC(int unitIndex, int actionType, int skillNumber)
        {
            Singleton<BattleManager>.Instance.multiCommandSelect((UnitIndex)unitIndex, (ActionType)actionType, skillNumber);
        }

        /// <summary>
        /// Returns one line per cached room, giving its name and player count against the maximum.
        /// </summary>
        public string[] DebugRoomListInfo()
        {
            var rooms = PhotonNetwork.GetRoomList();
            string[] roominfo = new string[rooms.Length];
            for (int i = 0; i < rooms.Length; i++)
            {
				roominfo[i] = rooms[i].name+" ["+rooms[i].playerCount+"/"+rooms[i].maxPlayers+"]";
            }
            return roominfo;
        }

        public string DebugStatus()
        {
			return  "ConnState:" + PhotonNetwork.connectionStateDetailed;
        }

        public string DebugServerInfo()
        {
			return  "Players:" + PhotonNetwork.countOfPlayers;
        }

        public string DebugPlayerInfo()
        {
			return  "Name:" + PhotonNetwork.player.name +" / "+PhotonNetwork.player.ID;
        }

        /// <summary>
        /// Draws through GUILayout, so it must be called from OnGUI; it also needs a current room.
        /// Slot 0 is labeled Master because GetLobbyPlayerData sorts by actor ID.
        /// </summary>
        public void DebugQuestInfo()
        {
            {
				Room room = PhotonNetwork.room;
				string wk = "Lobby:" + room.name + " ["+room.playerCount+"/"+room.maxPlayers+"] ";
				if (PhotonNetwork.isMasterClient) {
					wk += "Host";
				} else if (PhotonNetwork.isNonMasterClientInRoom) {
					wk += "Guest";
				}
				GUILayout.Label(wk, GUILayout.Width(400));
				for (int i = 0; i < GetLobbyPlayerCount (); i++) {
					UserMultiFriendData pi = GetLobbyPlayerData (i);
					if (pi != null) {
						GUILayout.Label("" + pi.UserName + " / " + pi.PlayerId + " / " + (i==0?"Master":"Client"), GUILayout.Width(300));
					}
				}
            }
        }

        #endregion


        void OnConnectedToPhoton()
        {
            Debug.Log("OnConnectedToPhoton");
        }

        public void OnConnectedToMaster()
        {
            Debug.Log("OnConnectedToMaster");
            ServerConnection serv = PhotonNetwork.Server;
			Log (""+serv+":"+PhotonNetwork.ServerAddress);
        }

        void OnJoinedLobby()
        {
            Debug.Log("OnJoinedLobby");
        }

        /// <summary>
        /// If this client loses its connection mid-battle, it treats both other slots as gone and
        /// releases everything it was waiting on, so the local battle can continue alone.
        /// </summary>
        void OnDisconnectedFromPhoton()
        {
            Debug.Log("Disconnected from Photon.");
			if (isGameBegin && BattleStage.ExistInstance) {
				alive [1] = false;
				alive [2] = false;
				// Only slot 0 finishes pending rounds locally. It marks the other live team
				// players dead, queues them, completes any open action round with _actionGo and
				// ends a trap round with 0.
				if (MyNumber == 0) {
                    UserBattlePlayer[] players = UsrData.BattlePlayData.TeamPlayerls;
					if (players [1].Live) {
						players [1].Live = false;
						DissConnectPlayers.Enqueue (players [1]);
					}
					if (players [2].Live) {
						players [2].Live = false;
						DissConnectPlayers.Enqueue (players [2]);
					}
					if (OnActionReady != null) {
						_actionGo();
					}
					if (_trapSync != null) {
						_trapSync (0);
					}
					_trapSync = null;
				} else {
				}
				BattleStage.Instance.OnPhotonDisconnect ();
				// Pending Ready and end, over or continue requests are resolved locally because
				// their broadcasts will never arrive.
				if (OnReady != null) {
					OnReady ();
				}
				OnReady = null;
				if (_raciveFunc != null) {
					_raciveFunc ();
				}
				_raciveFunc = null;
			}
        }
        /// <summary>
        /// Connection loss outside the normal disconnect path: it runs the pending local fallback
        /// and then the session's failure callback, each at most once.
        /// </summary>
        void OnConnectionFail(DisconnectCause cause)
        {
            Debug.Log("OnConnectionFail:" + cause);
			if (_raciveFunc != null)
			{
				_raciveFunc();
			}
			_raciveFunc = null;
			if (_failedFunc != null)
			{
				_failedFunc();
			}
			_failedFunc = null;
        }

        /// <summary>
        /// Initial connection failure, handled the same way as OnConnectionFail.
        /// </summary>
        void OnFailedToConnectToPhoton(DisconnectCause cause)
        {
            Debug.Log("OnFailedToConnectToPhoton. StatusCode: " + cause + " ServerAddress: " + PhotonNetwork.networkingPeer.ServerAddress);
			if (_raciveFunc != null)
			{
				_raciveFunc();
			}
			_raciveFunc = null;
			if (_failedFunc != null)
			{
				_failedFunc();
			}
			_failedFunc = null;
        }

        void OnPhotonMaxCccuReached()
        {
            Debug.Log("OnPhotonMaxCccuReached");
        }

        void OnCustomAuthenticationFailed(string error)
        {
            Debug.Log("OnCustomAuthenticationFailed:" + error);
        }
        #region TimeOut
		/// <summary>
		/// Host-only timeout for a round whose mask is `bit`, active only while a battle is
		/// running. The first call opens the window. Once more than `time` seconds pass, it closes
		/// the connection of each live non-master player whose bit is missing and runs the
		/// disconnect handling at once, so the round no longer waits for them.
		/// </summary>
		private void CheckPhotonTimeOut(float time, int bit)
		{
			if (isHost)
			{
				if (!Singleton<BattleManager>.ExistInstance || !Singleton<BattleManager>.Instance.IsBattleStart)
				{
					return;
				}
				if (isTimeOutWait)
				{
					var ts = System.DateTime.Now - _timeOutStart;
					int wk = (int)ts.TotalSeconds;
					if (wk != _lastTime)
					{
						Debug.LogFormat("### time {0}", wk);
						_lastTime = wk;
					}
					if (ts.TotalSeconds > time)
					{
						var players = GetClientPlayer(bit);
						if (players.Count != 0)
						{
							foreach (var player in players)
							{
								PhotonNetwork.CloseConnection(player);
								Debug.LogFormat("### KICK:{0}", player.name);
								this.OnPhotonPlayerDisconnected(player);
							}
						}
					}
				}
				else
				{
					_timeOutStart = System.DateTime.Now;
					isTimeOutWait = true;
                    _lastTime = 0;
				}
			}
		}

		/// <summary>
		/// Builds the list of kick candidates. A player's bit comes from its position in
		/// TeamPlayerls: the first is 1, the second 2 and the third 4. Players who already
		/// reported, dead players and the master client are skipped. For example, with bit = 1,
		/// slots 2 and 3 are candidates if they are alive.
		/// </summary>
		private List<PhotonPlayer> GetClientPlayer(int bit)
		{
			List<PhotonPlayer> ret = new List<PhotonPlayer>();
            int s = 1;
			foreach (var p in  UsrData.BattlePlayData.TeamPlayerls)
			{
                int z = s;
				s <<= 1;
                if ((z & bit) != 0)
                {
                    continue;
                }
                if (!p.Live)
                {
                    continue;
                }
                // Every live team player is assumed to still be in the room, because the result is
                // used without a null check.
                var player = GetPhotonPlayer(p.UserId);
				if (player.isMasterClient)
				{
					continue;
				}
				ret.Add(player);
			}
            return ret;
		}

		#endregion
		void OnCreatedRoom()
        {
            Debug.Log("OnCreatedRoom");
        }

        void OnLeftLobby()
        {
            Debug.Log("OnLeftLobby");
        }

        void OnReceivedRoomListUpdate()
        {
        }

        void OnUpdatedFriendList()
        {

        }

        void OnPhotonCreateRoomFailed()
        {
            createLobbyFailed = true;
            Debug.Log("OnPhotonCreateRoomFailed");
        }

		/// <summary>
		/// The PhotonView is taken here because RPCs need a room. The player's profile is then
		/// written under its own name, removing any old entry first because Hashtable.Add throws on
		/// a duplicate key.
		/// </summary>
		void OnJoinedRoom()
		{
			this.photonView = GetComponent<PhotonView>();
			if (this.photonView != null)
			{
				Log("photonview on scene:" + photonView.name);
			}
            Room room = PhotonNetwork.room;
            var props = room.customProperties;
            if (props.ContainsKey(PlayerName))
            {
                props.Remove(PlayerName);
            }
			string json = JsonUtility.ToJson(playerInfo);
			byte[] enc = customRoomPropertieEncode(json);
			props.Add(PlayerName, enc);
            room.SetCustomProperties(props);
			Debug.Log("OnJoinedRoom");
        }

        /// <summary>
        /// Dropping the view stops all further sends. A non-host in battle also tells the stage it
        /// has lost the session, and fully disconnects first if it is still connected.
        /// </summary>
        void OnLeftRoom()
        {
            Debug.Log("OnLeftRoom ");
            photonView = null;
			if (!isHost && BattleStage.ExistInstance) {
				if (!ConnectedPhoton()) {
					BattleStage.Instance.OnPhotonDisconnect ();
				} else {
					PhotonNetwork.LeaveRoom ();
					PhotonNetwork.Disconnect();
					BattleStage.Instance.OnPhotonDisconnect ();
				}
			}
        }

        void OnPhotonPlayerConnected(PhotonPlayer player)
        {
            Debug.Log("OnPhotonPlayerConnected:" + player.name);
        }

        /// <summary>
        /// Handles a remote drop or a timeout kick. The slot is marked dead only once: unknown
        /// players or already-dead slots return early, so repeated kicks do not queue a player
        /// twice. During a battle the player is also marked not live, queued, removed as a target
        /// and, if it holds the fail-safe slot, its callback runs.
        /// </summary>
        void OnPhotonPlayerDisconnected(PhotonPlayer player)
		{
			int userId = int.Parse (player.name);
			if (userIds != null) {
				int index = System.Array.FindIndex (userIds, (int a) => { return a == userId; });
                if (index >= 0 && alive[index])
                {
				alive [index] = false;
                }
                else
                {
                    return;
                }
			}
			if (isGameBegin) {
                UserBattlePlayer disConn = System.Array.Find(UsrData.BattlePlayData.TeamPlayerls, (UserBattlePlayer a) =>
					{ return a.UserId == userId; });
				disConn.Live = false;
				DissConnectPlayers.Enqueue (disConn);
				if (BattleStage.ExistInstance) {
					Singleton<BattleManager>.Instance.OnPlayerDisconnect ();
					if (BattleStage.IsHost) {
						BattleStage.Instance.OnGuestDisconnect (disConn);
					}
					// Team slot n maps to UnitIndex n + 1; for example, slot 0 removes unit 1 as a
					// target.
					Singleton<BattleManager>.Instance.TargetManager.RemoveEnemyUnitTarget(((UnitIndex)(disConn.Index + 1)));
                    if (OnFailSafe != null && FailSafeNumber == disConn.Index)
                    {
                        OnFailSafe();
                        OnFailSafe = null;
                    }
				}
			}
            Debug.Log("OnPhotonPlayerDisconnected:" + player.name+":"+player.ID);
        }

        void OnPhotonJoinRoomFailed()
        {
            joinLobbyFailed = true;
            Debug.Log("OnPhotonJoinRoomFailed");
        }

        void OnPhotonRandomJoinFailed()
        {
        }

        void OnPhotonSerializeView(PhotonStream stream, PhotonMessageInfo info)
        {

        }

        void OnPhotonCustomRoomPropertiesChanged()
        {

        }


        public void OnPhotonPlayerPropertiesChanged(object[] playerAndUpdatedProps)
        {
        }

        /// <summary>
        /// During a game, losing the host ends co-op play: the stage is told and any pending Ready
        /// callback is released. In the lobby it calls GameEnd, which acts only if this client
        /// became the new master.
        /// </summary>
        void OnMasterClientSwitched(PhotonPlayer newMasterClient)
        {
			if (isGameBegin) {
				BattleStage.Instance.OnHostDisconnect ();
				if (OnReady != null) {
					OnReady ();
				}
				OnReady = null;
			} else if (isJoinLobby) {
				GameEnd();
			}
			Debug.Log("OnMasterClientSwitched");
        }

        void OnPhotonInstantiate(PhotonMessageInfo info)
        {

        }
		/// <summary>
		/// True while any Ready, action or trap round callback is still pending.
		/// </summary>
		public bool IsSync
		{
			get
			{
				if (OnReady != null)
				{
                    return true;
                }
                if (OnActionReady != null)
                {
                    return true;
                }
				if (_trapSync != null)
				{
					return true;
				}
				return false;
			}
		}
    }
}
