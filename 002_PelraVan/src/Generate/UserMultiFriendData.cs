/*
 * Carries one friend player's data for multiplayer: ids, name, rank, an array of deployed monster
 * records and one quest play record. The properties pass the fields through unchanged, and both
 * serialization callbacks do nothing, so every value is stored exactly as held.
 */
using UnityEngine;

namespace PelraVan.Generate {
/// <summary>ユーザーマルチフレンドデータ</summary>
[System.Serializable]
public class UserMultiFriendData : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int userId;							// ユーザID
	[SerializeField]
	protected int playerId;							// プレイヤーID
	[SerializeField]
	protected string userName;						// ユーザー名
	[SerializeField]
	protected int userRank;            				// ユーザーランク
	[SerializeField]
	protected UserFriendMonsterData[] monsters;   	// 出撃モンスター群
	[SerializeField]
	protected UserQuestData questData;				// クエストプレイデータ

	/// <summary>ユーザーマルチフレンドデータの初期化</summary>
	public UserMultiFriendData()
	{
		// Init is inherited from JSONSerialize; no field here has an initializer, so Init is the
		// only setup.
		Init();
	}
	/// <summary>ユーザID</summary>
	public int UserId
	{
		get{ return userId; }
		set{ userId = value; }
	}
	/// <summary>プレイヤーID</summary>
	public int PlayerId
	{
		get{ return playerId; }
		set{ playerId = value; }
	}
	/// <summary>ユーザー名</summary>
	public string UserName
	{
		get{ return userName; }
		set{ userName = value; }
	}
	/// <summary>ユーザーランク</summary>
	public int UserRank
	{
		get{ return userRank; }
		set{ userRank = value; }
	}
	/// <summary>出撃モンスター群</summary>
	public UserFriendMonsterData[] Monsters
	{
		// Returns the stored array itself, so changes to its elements are seen by every holder of
		// this object.
		get{ return monsters; }
		set{ monsters = value; }
	}
	/// <summary>クエストプレイデータ</summary>
	public UserQuestData	QuestData
	{
		get{ return questData; }
		set{ questData = value; }
	}

/// <summary>保存されているデータを読み込んだ後に呼ばれる</summary>
public void OnAfterDeserialize()
{
}

/// <summary>データを保存する直前に呼ばれる</summary>
public void OnBeforeSerialize()
{
}
}

}
