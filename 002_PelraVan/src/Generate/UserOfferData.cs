/*
 * Holds one monster dispatch request: its ids, tab, display count, texts, goal type, target value
 * and quest, reward item and amount, the current progress value, and flags for achieved, cleared
 * and confirmed. Tab and goal type are stored as ints and exposed through enum casts. A copy
 * constructor duplicates every field, and both serialization callbacks do nothing.
 */
using UnityEngine;

namespace PelraVan.Generate {

/// <summary>モンスター派遣データ</summary>
[System.Serializable]
public class UserOfferData : JSONSerialize, ISerializationCallbackReceiver {
	[SerializeField]
	protected int userOfferId;					// ユーザー派遣ID
	/// <summary>
	/// offerId, displayNumber and targetType start at 1 from their initializers, which run before
	/// any constructor body, so a new instance holds those values unless Init or a later assignment
	/// changes them.
	/// </summary>
	[SerializeField]
	protected int offerId = 1;					// 依頼情報ID
	[SerializeField]
	protected int tabType;					    // タブ
	[SerializeField]
	protected int displayNumber = 1;			// 表示回数
	[SerializeField]
	protected string offerText;					// 任務詳細
	[SerializeField]
	protected string unitText;					// デフォルトの目標値表示に付与するテキスト
	[SerializeField]
	protected int targetType = 1;				// 派遣依頼達成条件タイプ
	[SerializeField]
	protected int targetValue;					// 派遣依頼達成目標値
	[SerializeField]
	protected int targetQuestId;				// 派遣依頼基準クエストID
	[SerializeField]
	protected int rewardItemId;					// 派遣依頼報酬
	[SerializeField]
	protected int rewardValue;					// 派遣依頼報酬量
	[SerializeField]
	protected int value;						// 現在の派遣依頼達成目標値
	[SerializeField]
	protected bool isAchieved;					// 派遣依頼達成フラグ
	[SerializeField]
	protected bool isCleared;					// 派遣依頼クリアフラグ
	[SerializeField]
	protected bool isConfirmed;					// 派遣依頼達成確認フラグ

	/// <summary>モンスター派遣データの初期化</summary>
	public UserOfferData()
	{
		// Init is inherited from JSONSerialize and runs after the field initializers.
		Init();
	}


	/// <summary>モンスター派遣データのコピーコンストラクタ</summary>
	public	UserOfferData(UserOfferData src)
	{
		// Does not run Init; every field, including the three with initializers, is overwritten
		// from src. A null src throws NullReferenceException.
		userOfferId = src.userOfferId;
		offerId = src.offerId;
		tabType = src.tabType;
		displayNumber = src.displayNumber;
		offerText = src.offerText;
		unitText = src.unitText;
		targetType = src.targetType;
		targetValue = src.targetValue;
		targetQuestId = src.targetQuestId;
		rewardItemId = src.rewardItemId;
		rewardValue = src.rewardValue;
		// Inside a constructor, value is an ordinary identifier, so this assigns the field named
		// value.
		value = src.value;
		isAchieved = src.isAchieved;
		isCleared = src.isCleared;
		isConfirmed = src.isConfirmed;
	}

	/// <summary>ユーザー派遣ID</summary>
	public int UserOfferId
	{
		get{ return userOfferId; }
		set{ userOfferId = value; }
	}
	/// <summary>依頼情報ID</summary>
	public int OfferId
	{
		get{ return offerId; }
		set{ offerId = value; }
	}
	/// <summary>タブ</summary>
	public OfferTabType TabType
	{
		// Unchecked cast: a tab number with no matching OfferTabType member is returned as-is, and
		// the same holds for TargetType.
		get{ return (OfferTabType)tabType; }
		set{ tabType = (int)value; }
	}
	/// <summary>表示回数</summary>
	public int DisplayNumber
	{
		get{ return displayNumber; }
		set{ displayNumber = value; }
	}
	/// <summary>任務詳細</summary>
	public string OfferText
	{
		get{ return offerText; }
		set{ offerText = value; }
	}
	/// <summary>目標値表示単位</summary>
	public string UnitText
	{
		get{ return unitText; }
		set{ unitText = value; }
	}
	/// <summary>派遣依頼達成条件タイプ</summary>
	public OfferTargetType TargetType
	{
		get{ return (OfferTargetType)targetType; }
		set{ targetType = (int)value; }
	}
	/// <summary>派遣依頼達成目標値</summary>
	public int TargetValue
	{
		get{ return targetValue; }
		set{ targetValue = value; }
	}
	/// <summary>派遣依頼基準クエストID</summary>
	public int TargetQuestId
	{
		get{ return targetQuestId; }
		set{ targetQuestId = value; }
	}
	/// <summary>派遣依頼報酬</summary>
	public int RewardItemId
	{
		get{ return rewardItemId; }
		set{ rewardItemId = value; }
	}
	/// <summary>派遣依頼報酬量</summary>
	public int RewardValue
	{
		get{ return rewardValue; }
		set{ rewardValue = value; }
	}
	/// <summary>現在の派遣依頼目標値</summary>
	public int Value
	{
		get{ return value; }
		// In a setter the bare word value is the incoming argument, so this.value is needed to
		// reach the field; value = value would leave the field unchanged.
		set{ this.value = value; }
	}
	/// <summary>派遣依頼達成フラグ</summary>
	public bool IsAchieved
	{
		get{ return isAchieved; }
		set{ isAchieved = value; }
	}
	/// <summary>派遣依頼クリアフラグ</summary>
	public bool IsCleared
	{
		get{ return isCleared; }
		set{ isCleared = value; }
	}
	/// <summary>派遣依頼達成確認フラグ</summary>
	public bool IsConfirmed
	{
		get{ return isConfirmed; }
		set{ isConfirmed = value; }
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
