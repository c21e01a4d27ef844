/*
 * Holds one passing record for a user: ids, an active value, the target user monster id, a status
 * value, and a count, a time and an item id for what is granted. Every field is a plain int passed
 * through its property unchanged, and both serialization callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate {

/// <summary>ユーザー継魂データ</summary>
[System.Serializable]
public class UserPassingData : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int userId;                    // ユーザーID
	[SerializeField]
	protected int passingId;                 // 継魂ID
	/// <summary>
	/// Stored as an int, not a bool; the shown code puts no limit on its values.
	/// </summary>
	[SerializeField]
	protected int active;                    // 有効化中
	[SerializeField]
	protected int userMonsterId;             // ユーザーモンスターID
	/// <summary>
	/// An int value, not a UserMonsterStatus object, despite sharing that class's name.
	/// </summary>
	[SerializeField]
	protected int userMonsterStatus;         // ユーザーモンスターステータス
	[SerializeField]
	protected int passingNum;                // 付与数
	[SerializeField]
	protected int passingTime;               // 付与時間
	[SerializeField]
	protected int passingItemID;             // 付与アイテムID

	/// <summary>ユーザー継魂データの初期化</summary>
	public UserPassingData()
	{
		// Init is inherited from JSONSerialize.
		Init();
	}
	/// <summary>ユーザーID</summary>
	public int UserId
	{
		get{ return userId; }
		set{ userId = value; }
	}
	/// <summary>継魂ID</summary>
	public int PassingId
	{
		get{ return passingId; }
		set{ passingId = value; }
	}
	/// <summary>有効化中</summary>
	public int Active
	{
		get{ return active; }
		set{ active = value; }
	}
	/// <summary>ユーザーモンスターID</summary>
	public int UserMonsterId
	{
		get{ return userMonsterId; }
		set{ userMonsterId = value; }
	}
	/// <summary>ユーザーモンスターステータス</summary>
	public int UserMonsterStatus
	{
		get{ return userMonsterStatus; }
		set{ userMonsterStatus = value; }
	}
	/// <summary>付与数</summary>
	public int PassingNum
	{
		get{ return passingNum; }
		set{ passingNum = value; }
	}
	/// <summary>付与時間</summary>
	public int PassingTime
	{
		get{ return passingTime; }
		set{ passingTime = value; }
	}
	/// <summary>付与アイテムID</summary>
	public int PassingItemID
	{
		get{ return passingItemID; }
		set{ passingItemID = value; }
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
