/*
 * A test screen driven by OnGUI that walks a player through the multiplayer flow of
 * MultiPlayManager: connect, host or join a lobby, start the game, exchange RPC messages, then end
 * or leave. The integer menu acts as a state machine (0 idle, 1 room list, 10 in lobby, 20 in
 * game), and each OnGUI pass draws only the branch for the current state. The base-class callbacks
 * onGameBegin, onGameEnd and onGameLeave move that state when game events arrive.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PelraVan;

public class PhotonTest : MultiPlayManager {
	private int menu = 0;
	/// <summary>
	/// Local player data, built once at connect time and passed when creating or joining a lobby.
	/// </summary>
	private UserMultiFriendData pi;

	/// <summary>
	/// Edited by the text field in state 0, which caps it at 4 characters.
	/// </summary>
	string inputpin = "1234";
	/// <summary>
	/// Written by RPCTestRPC and shown as the message label in state 20.
	/// </summary>
	public string messageText = string.Empty;

	/*--[Awake]------------*/
	public void Awake() {
        // Routes the inherited Log delegate to the Unity console.
        Log = ((string msg) => {
            Debug.Log(msg);
        });
        Screen.SetResolution(480, 800 , false);
        gameObject.AddComponent<PhotonView>(); // the PhotonView the scene holds on this object
		// Starts in the idle state.
		menu = 0;
	}

	/*--[onGUI]------------*/
	public void OnGUI() {
		GUILayout.Label(string.Empty);

		// Until connected, only the connect button is drawn, and returning skips every state
		// branch below.
		if(!ConnectedPhoton()) {
			if(GUILayout.Button("StartPhoton" , GUILayout.Width(100f))) {
                StartPhoton("PLAYER" + UnityEngine.Random.Range(1 , 9999) ,  null);
                pi = new UserMultiFriendData();
                pi.UserName = PlayerName;
                // A random id from 0 to 9998, since the upper bound of the int Range overload is
                // exclusive.
                pi.PlayerId = UnityEngine.Random.Range(0 , 9999);
				menu = 0;
			}
            return;
		}

        if(GUILayout.Button("EndPhoton" , GUILayout.Width(100f))) {
            EndPhoton();
        }
        GUILayout.Label(DebugPlayerInfo());
        GUILayout.Label(DebugServerInfo());
        GUILayout.Label(DebugStatus());

        if(menu == 0) {
            if(isReady) {
                GUILayout.BeginHorizontal("box");
                if(GUILayout.Button("募集する" , GUILayout.Width(100f))) {
                    CreateLobby(pi);
                    // The host goes straight to the lobby state without waiting for a join result.
                    menu = 10;
                }
                if(GUILayout.Button("参加する" , GUILayout.Width(100f))) {
                    StartPhoton("PLAYER" + UnityEngine.Random.Range(1 , 9999) ,  null);
                    menu = 1;
                }
                GUILayout.EndHorizontal();

                inputpin = GUILayout.TextField(inputpin , 4 , GUILayout.Width(100f));
            }
            return;
        }
        
        if(menu == 1) {
            // Each row gets its own join button, using the row text as its label.
            string[] roomlistinfo = DebugRoomListInfo();
            for(int i = 0 ; i < roomlistinfo.Length ; i++) {
                GUILayout.BeginHorizontal("box");
                GUILayout.Label(roomlistinfo[i] , GUILayout.Width(300f));
                if(GUILayout.Button("参加" , GUILayout.Width(100f)) == true) {
                    // The pin is the text before the first space, so an entry like "1234 abc"
                    // gives "1234".
                    string pin = roomlistinfo[i].Remove(roomlistinfo[i].IndexOf(" "));
                    if(JoinLobby(pin , pi) == true) {
                        menu = 10;
                    }
                    else if(isJoinLobbyMax) {
                        Debug.Log("JoinRoomMax");
                    }
                    else {
                        Debug.Log("JoinRoomError");
                    }
                }
                GUILayout.EndHorizontal();
            }

            if(GUILayout.Button("もどる" , GUILayout.Width(100f)) == true) {
                menu = 0;
            }
            return;
        }
        
        if(menu == 10) {
            // While the join is still pending, neither flag is set, so this branch draws nothing
            // and waits.
            if(isJoinLobby == true) {
                DebugQuestInfo();

                if(isHost == true) {
                    if(GUILayout.Button("開始" , GUILayout.Width(100f)) == true) {
                        // The first callback starts the game, and the second returns the view to
                        // idle.
                        GameReady(() => GameBegin(), () => menu = 0);
                    }
                }

                if(GUILayout.Button("プレイヤー情報更新" , GUILayout.Width(100f)) == true) {
                    UserMultiFriendData wk = PlayerInfo;
                    wk.PlayerId = UnityEngine.Random.Range(0 , 9999);
                    SetPlayerData(wk);
                }

                if(GUILayout.Button("もどる" , GUILayout.Width(100f)) == true) {
                    LeaveLobby();
                    menu = 0;
                }
            }
            else if(isJoinLobbyFailed == true) {
                menu = 0;
                Debug.Log("JoinLobbyFailed");
            }
            return;
        }

        if(menu == 20) {
            // If either flag drops, the screen stays blank in state 20 until a callback resets
            // menu.
            if(isJoinLobby == true && isGameBegin == true) {
                DebugQuestInfo();

                GUILayout.Label("Message:" + messageText , GUILayout.Width(300f));

                if(GUILayout.Button("RPCTest1" , GUILayout.Width(100f)) == true) {
                    RPCTest(PlayerName + " : RPCTest1");
                }
                if(GUILayout.Button("RPCTest2" , GUILayout.Width(100f)) == true) {
                    RPCTest(PlayerName + " : RPCTest2");
                }
                if(GUILayout.Button("RPCTest3" , GUILayout.Width(100f)) == true) {
                    RPCTest(PlayerName + " : RPCTest3");
                }

                if(GUILayout.Button("離脱・中断" , GUILayout.Width(100f)) == true) {
                    GameLeave();
                    menu = 0;
                }

                if(isHost == true) {
                    if(GUILayout.Button("終了" , GUILayout.Width(100f)) == true) {
                        GameEnd();
                        menu = 0;
                    }
                }
            }
            return;
        }
    }

    protected override void onGameBegin() {
        // This is the only place the view enters the in-game state, for host and guests alike.
        menu = 20;
    }

    protected override void onGameEnd() {
        menu = 0;
    }

    protected override void onGameLeave( int playerID ) {
        // Another player leaving leaves this view in the game.
        if( playerID == PlayerID ) {
            menu = 0;
        }
    }

    [PunRPC]
    protected void RPCTestRPC( string str ) {
        messageText = str;
        Debug.Log("RPCTestRPC:" + str);
    }

    public void RPCTest( string str ) {
        if( photonView != null ) {
            // PhotonTargets.All also runs the RPC on the sender, so the local messageText updates
            // too.
            photonView.RPC( "RPCTestRPC" , PhotonTargets.All , str );
            Debug.Log("RPCTest:"+str);
        }
    }
}
