/*
 * Describes one multiplayer room listing: the play id, the room and host identifier strings, quest
 * type, id, titles and difficulty, the owner's id, name and rank, the deployed monster ids, an end
 * date and whether the room is by invitation. Enum-typed properties cast to and from the stored
 * ints. EndDate is kept as a DateTime and turned into a string only for serialization. A copy
 * constructor duplicates a listing field by field.
 */
using UnityEngine;

namespace PelraVan.Generate {
/// <summary>部屋一覧データ</summary>
[System.Serializable]
public class UserMultiRoomData : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int multiPlayId;							// マルチプレイID
	[SerializeField]
	protected string photonRoomId;						// PhotonRoomId
	[SerializeField]
	protected string photonHost;						// PhotonHost
	[SerializeField]
	protected int questType;							// クエストタイプ
	[SerializeField]
	protected int questId;								// クエストID
	[SerializeField]
	protected string questBaseTitle;					// クエスト基本名
	[SerializeField]
	protected string questTitle;						// クエスト名 ( 例：[水神の間] マルチ対戦 上級 )
	[SerializeField]
	protected int questDifficulty;						// 難易度
	[SerializeField]
	protected int userId;             // ユーザID
	[SerializeField]
	protected string userName;        // ユーザー名
	[SerializeField]
	protected int userRank;           // ユーザーランク
	[SerializeField]
	protected int[] monsters;   		// 出撃モンスター群
	[SerializeField]
	private string endDate;            	// 日付
	protected System.DateTime	m_endDate;
	[SerializeField]
	private bool isInviteRoom;			// 招待部屋か

	/// <summary>ユーザーマルチルームデータの初期化</summary>
	public UserMultiRoomData()
	{
		Init();
	}

	/// <summary>ユーザマルチルームのコピーコンストラクタ</summary>
	public	UserMultiRoomData(UserMultiRoomData src)
	{
		// Unlike the parameterless constructor, this one does not run Init; each field, both date
		// forms included, is taken from src. A null src throws NullReferenceException.
		multiPlayId = src.multiPlayId;
		photonRoomId = src.photonRoomId;
		photonHost = src.photonHost;
		questType = src.questType;
		questId = src.questId;
		questBaseTitle = src.questBaseTitle;
		questTitle = src.questTitle;
		questDifficulty = src.questDifficulty;
		userId = src.userId;
		userName = src.userName;
		userRank = src.userRank;
		// Copies the reference, so the copy and src share one monsters array; editing an element
		// through either shows in both.
		monsters = src.monsters;
		endDate = src.endDate;
		m_endDate = src.m_endDate;
		isInviteRoom = src.isInviteRoom;
	}

	/// <summary>マルチプレイID</summary>
	public int MultiPlayId
	{
		get{ return multiPlayId; }
		set{ multiPlayId = value; }
	}
	/// <summary>Photonルーム</summary>
	public string PhotonRoomId
	{
		get{ return photonRoomId; }
		set{ photonRoomId = value; }
	}
	/// <summary>Photonホスト</summary>
	public string PhotonHost
	{
		get{ return photonHost; }
		set{ photonHost = value; }
	}
	/// <summary>クエストタイプ</summary>
	public QuestType QuestType
	{
		// Unchecked enum cast: an unknown number passes through as-is, and the same holds for
		// QuestDifficulty.
		get{ return (QuestType)questType; }
		set{ questType = (int)value; }
	}
	/// <summary>クエストID</summary>
	public int QuestId
	{
		get{ return questId; }
		set{ questId = value; }
	}
	/// <summary>クエスト基本名</summary>
	public string QuestBaseTitle
	{
		get{ return questBaseTitle; }
		set{ questBaseTitle = value; }
	}
	/// <summary>クエスト名 ( 例：[水神の間] マルチ対戦 )</summary>
	public string QuestTitle
	{
		get{ return questTitle; }
		set{ questTitle = value; }
	}
	/// <summary>難易度</summary>
	public QuestDifficultyKind	QuestDifficulty
	{
		get{ return (QuestDifficultyKind)questDifficulty; }
		set{ questDifficulty = (int)value; }
	}
	/// <summary>ユーザーID</summary>
	public int UserId
	{
		get{ return userId; }
		set{ userId = value; }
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
	public int[] Monsters
	{
		get{ return monsters; }
		set{ monsters = value; }
	}
	/// <summary>日付</summary>
	public System.DateTime EndDate
	{
		get{ return m_endDate; }
		set{ m_endDate = value; }
	}
	/// <summary>招待部屋か</summary>
	public bool IsInviteRoom
	{
		get{ return isInviteRoom; }
		set{ isInviteRoom = value; }
	}


/// <summary>保存されているデータを読み込んだ後に呼ばれる</summary>
public void OnAfterDeserialize()
{
	// Only a non-null string is parsed, with DateTime.Parse in the current culture; an offset in
	// it turns the value into local time. Null leaves m_endDate as it was.
	if (endDate != null)
		m_endDate = System.DateTime.Parse( endDate);
	// Clearing the string leaves m_endDate as the one live value until OnBeforeSerialize writes it
	// again.
	endDate = null;
}

/// <summary>データを保存する直前に呼ばれる</summary>
public void OnBeforeSerialize()
{
	// Uses the same layout as the other date fields: yyyy-MM-dd, T, HH:mm:ss and the local
	// machine's offset, with no fractional seconds.
	endDate = m_endDate.ToString( "yyyy-MM-ddTHH:mm:sszzz");
}
}

}
