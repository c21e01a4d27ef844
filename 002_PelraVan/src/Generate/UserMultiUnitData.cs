/*
 * Pairs a user id with the int array of that user's deployed monsters for multiplayer; the
 * properties pass the fields through and both serialization callbacks are empty.
 */
using UnityEngine;

namespace PelraVan.Generate {
/// <summary>ユーザーマルチユニットデータ</summary>
[System.Serializable]
public class UserMultiUnitData : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int userId;							// ユーザID
	[SerializeField]
	protected int[] monsters;            // 出撃モンスター群

	/// <summary>ユーザーマルチユニットデータの初期化</summary>
	public UserMultiUnitData()
	{
		// Init is inherited from JSONSerialize.
		Init();
	}
	/// <summary>ユーザID</summary>
	public int UserId
	{
		get{ return userId; }
		set{ userId = value; }
	}
	/// <summary>出撃モンスター群</summary>
	public int[] Monsters
	{
		get{ return monsters; }
		set{ monsters = value; }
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
