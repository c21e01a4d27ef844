// Stand-in for Photon Unity Networking (PUN 1.x classic): a plain local stand-in with no server.
// Connecting, creating and joining succeed locally; rooms live in this process; the local player
// is the master client of a room it is in; RPCs run at once on the behaviours of the PhotonView's
// GameObject for the targets that include this player; the callbacks (OnJoinedRoom, ...) reach
// every behaviour by name at the start of the next frame, as they would after a network round.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace ExitGames.Client.Photon
{
	public class Hashtable : Dictionary<object, object>
	{
		public new object this[object key]
		{
			get { object v; return TryGetValue(key, out v) ? v : null; }
			set { base[key] = value; }
		}
	}

	public enum ConnectionProtocol { Udp = 0, Tcp = 1 }
}

public enum ClientState { PeerCreated, ConnectedToMaster, Joined, Leaving, Disconnected }
public enum ServerConnection { MasterServer, GameServer, NameServer }
public enum CustomAuthenticationType : byte { Custom = 0, None = byte.MaxValue }
public enum DisconnectCause { DisconnectByServerUserLimit, ExceptionOnConnect, Exception, DisconnectByServerTimeout, InternalReceiveException }
public enum PhotonTargets { All, Others, MasterClient, AllBuffered, OthersBuffered, AllViaServer, AllBufferedViaServer }
public enum OwnershipOption { Fixed, Takeover, Request }
public enum ViewSynchronization { Off, ReliableDeltaCompressed, Unreliable, UnreliableOnChange }
public enum OnSerializeTransform { OnlyPosition, OnlyRotation, OnlyScale, PositionAndRotation, All }

[AttributeUsage(AttributeTargets.Method)]
public sealed class PunRPC : Attribute { }

public class PhotonStream { }
public class PhotonMessageInfo { }
public class TypedLobby { }

public class AuthenticationValues
{
	public CustomAuthenticationType AuthType { get; set; }
	public readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();
	public void AddAuthParameter(string key, string value) { Parameters[key] = value; }
}

public class RoomOptions
{
	public bool isVisible = true;
	public bool isOpen = true;
	public byte maxPlayers;
	public ExitGames.Client.Photon.Hashtable customRoomProperties;
}

public class PhotonPlayer
{
	public string name { get; set; }
	public int ID { get; internal set; } = -1;
	public bool isMasterClient { get { return PhotonNetwork.room != null && PhotonNetwork.room.master == this; } }
	public override string ToString() { return "'" + name + "' #" + ID; }
}

public class RoomInfo
{
	public string name { get; internal set; }
	public int playerCount { get { return ((Room)this).players.Count; } }
	public byte maxPlayers { get; internal set; }
}

public class Room : RoomInfo
{
	internal readonly List<PhotonPlayer> players = new List<PhotonPlayer>();
	internal PhotonPlayer master;
	public ExitGames.Client.Photon.Hashtable customProperties { get; } = new ExitGames.Client.Photon.Hashtable();
	public bool open { get; set; }
	public bool visible { get; set; }

	public void SetCustomProperties(ExitGames.Client.Photon.Hashtable props)
	{
		foreach (var p in props.ToArray()) customProperties[p.Key] = p.Value;
		PhotonNetwork.Callback("OnPhotonCustomRoomPropertiesChanged");
	}
}

public class NetworkingPeer
{
	public string ServerAddress { get; internal set; }
}

public static class PhotonNetwork
{
	static readonly List<Room> s_rooms = new List<Room>();
	static ClientState s_state = ClientState.PeerCreated;

	public static readonly NetworkingPeer networkingPeer = new NetworkingPeer();
	public static PhotonPlayer player { get; } = new PhotonPlayer();
	public static string playerName { get { return player.name; } set { player.name = value; } }
	public static AuthenticationValues AuthValues { get; set; }
	/// <summary>
	/// Only stored in this stub, whereas in PUN it turns on CRC checks of the incoming packets.
	/// </summary>
	public static bool CrcCheckEnabled { get; set; }
	public static bool automaticallySyncScene { get; set; }
	public static bool autoJoinLobby { get; set; }
	public static ClientState connectionStateDetailed { get { return s_state; } }
	public static bool connected { get { return s_state != ClientState.PeerCreated && s_state != ClientState.Disconnected; } }
	public static bool connectedAndReady { get { return s_state == ClientState.ConnectedToMaster || s_state == ClientState.Joined; } }
	public static ServerConnection Server { get { return room != null ? ServerConnection.GameServer : ServerConnection.MasterServer; } }
	public static string ServerAddress { get { return networkingPeer.ServerAddress; } }
	public static Room room { get; private set; }
	public static bool inRoom { get { return s_state == ClientState.Joined; } }
	public static bool isMasterClient { get { return inRoom && player.isMasterClient; } }
	public static bool isNonMasterClientInRoom { get { return inRoom && !player.isMasterClient; } }
	public static PhotonPlayer[] playerList { get { return room == null ? new PhotonPlayer[0] : room.players.ToArray(); } }
	/// <summary>
	/// Only the local player is counted here, while in PUN this is the number of players connected
	/// to the whole server.
	/// </summary>
	public static int countOfPlayers { get { return connected ? 1 : 0; } }

	/// <summary>
	/// The protocol is ignored in this stub, while PUN switches the transport it connects with.
	/// </summary>
	public static void SwitchToProtocol(ExitGames.Client.Photon.ConnectionProtocol protocol) { }

	/// <summary>
	/// appID and gameVersion are ignored and the call always returns true in this stub, whereas PUN
	/// sends both to the server and the connection can fail.
	/// </summary>
	public static bool ConnectToMaster(string masterServerAddress, int port, string appID, string gameVersion)
	{
		networkingPeer.ServerAddress = masterServerAddress + ":" + port;
		s_state = ClientState.ConnectedToMaster;
		Callback("OnConnectedToPhoton");
		Callback("OnConnectedToMaster");
		return true;
	}

	public static void Disconnect()
	{
		if (!connected) return;
		if (room != null) { Leave(); Callback("OnLeftRoom"); }
		s_state = ClientState.PeerCreated;
		Callback("OnDisconnectedFromPhoton");
	}

	public static bool CreateRoom(string roomName, RoomOptions options, TypedLobby typedLobby)
	{
		if (!connectedAndReady || inRoom) return false;
		if (s_rooms.Any(r => r.name == roomName)) { Callback("OnPhotonCreateRoomFailed"); return true; }
		var created = new Room { name = roomName, maxPlayers = options.maxPlayers, open = options.isOpen, visible = options.isVisible };
		if (options.customRoomProperties != null) foreach (var p in options.customRoomProperties) created.customProperties[p.Key] = p.Value;
		s_rooms.Add(created);
		Enter(created);
		Callback("OnCreatedRoom");
		Callback("OnJoinedRoom");
		return true;
	}

	public static bool JoinRoom(string roomName)
	{
		if (!connectedAndReady || inRoom) return false;
		var found = s_rooms.FirstOrDefault(r => r.name == roomName);
		if (found == null || !found.open || found.playerCount >= found.maxPlayers) { Callback("OnPhotonJoinRoomFailed"); return true; }
		Enter(found);
		Callback("OnJoinedRoom");
		return true;
	}

	static void Enter(Room joined)
	{
		player.ID = joined.players.Count == 0 ? 1 : joined.players.Max(p => p.ID) + 1;
		joined.players.Add(player);
		if (joined.master == null) joined.master = player;
		room = joined;
		s_state = ClientState.Joined;
	}

	/// <summary>Leaving takes a network round: the room stays until OnLeftRoom.</summary>
	public static bool LeaveRoom()
	{
		if (!inRoom) return false;
		s_state = ClientState.Leaving;
		Frames.Pending.Enqueue(() => { if (room != null) { Leave(); s_state = ClientState.ConnectedToMaster; Send("OnLeftRoom", null); } });
		return true;
	}

	static void Leave()
	{
		room.players.Remove(player);
		if (room.players.Count == 0) s_rooms.Remove(room);
		else if (room.master == player) room.master = room.players[0];
		room = null;
		player.ID = -1;
	}

	public static RoomInfo[] GetRoomList() { return s_rooms.Where(r => r.visible).ToArray(); }

	/// <summary>
	/// Does nothing in this stub, while in PUN the master client uses it to disconnect the given
	/// player from the room.
	/// </summary>
	public static void CloseConnection(PhotonPlayer kickPlayer) { }

	/// <summary>Forgets the rooms and the connection (between tests).</summary>
	public static void Reset() { s_rooms.Clear(); room = null; player.ID = -1; s_state = ClientState.PeerCreated; }

	/// <summary>Calls a PUN callback on every live behaviour at the start of the next frame.</summary>
	internal static void Callback(string name, object arg = null) { Frames.Pending.Enqueue(() => Send(name, arg)); }

	static void Send(string name, object arg)
	{
		foreach (var b in GameObject.s_all.ToArray().SelectMany(g => g.m_components.OfType<MonoBehaviour>()).ToArray())
			if (!b.m_destroyed) Frames.Send(b, name, arg);
	}

	internal static void RPC(PhotonView view, string methodName, bool toMe, object[] parameters)
	{
		if (room == null) { Debug.LogError("PhotonView with ID " + view.viewID + " failed to send RPC \"" + methodName + "\": not in a room."); return; }
		if (!toMe) return;
		var args = (parameters ?? new object[0]).Select(a => a is Array ? ((Array)a).Clone() : a).ToArray();
		foreach (var b in view.gameObject.m_components.OfType<MonoBehaviour>().ToArray())
		{
			var m = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == methodName && x.IsDefined(typeof(PunRPC), true) && x.GetParameters().Length == args.Length);
			if (m == null) continue;
			try { m.Invoke(b, args); }
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
			return;
		}
		Debug.LogError("PhotonView with ID " + view.viewID + " has no method \"" + methodName + "\" marked with the [PunRPC] attribute");
	}
}

public class PhotonView : MonoBehaviour
{
	public int viewID { get; set; }
	public OwnershipOption ownershipTransfer { get; set; }
	public ViewSynchronization synchronization { get; set; }
	public OnSerializeTransform onSerializeTransformOption { get; set; }
	public List<Component> ObservedComponents { get; set; }

	static bool Includes(PhotonTargets target)
	{
		return target != PhotonTargets.Others && target != PhotonTargets.OthersBuffered && (target != PhotonTargets.MasterClient || PhotonNetwork.isMasterClient);
	}

	public void RPC(string methodName, PhotonTargets target, params object[] parameters) { PhotonNetwork.RPC(this, methodName, Includes(target), parameters); }
	/// <summary>
	/// encrypt is ignored in this stub, unlike PUN, which sends the RPC encrypted when it is true.
	/// </summary>
	public void RpcSecure(string methodName, PhotonTargets target, bool encrypt, params object[] parameters) { PhotonNetwork.RPC(this, methodName, Includes(target), parameters); }
	public void RpcSecure(string methodName, PhotonPlayer targetPlayer, bool encrypt, params object[] parameters) { PhotonNetwork.RPC(this, methodName, targetPlayer == PhotonNetwork.player, parameters); }
}
