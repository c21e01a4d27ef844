using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// One evolution master row. It names the monster, its evolution target, and the cost: gold, up
	/// to five item slots and up to five monster slots. Slots pair by suffix, so itemId_N goes with
	/// itemCount_N, and monsterId_N goes with monsterCharisma_N.
	/// </summary>
	[System.Serializable]
	public class MstMonsterEvolutionData : JSONSerialize, ISerializationCallbackReceiver {
    /// <summary>
    /// Fields stay protected and use SerializeField so that Unity's serializer, which skips
    /// non-public fields without this attribute, still reads and writes them.
    /// </summary>
    [SerializeField]
    protected int monsterId;   //!< [id] モンスターID
    [SerializeField]
    protected int evolutionId;   //!< [id] 進化先モンスターID
    [SerializeField]
    protected int gold;   //!< [int] ゴールド
    /// <summary>
    /// The five item slots are separate fields rather than an array. Code that walks the slots has
    /// to name each suffix from 1 to 5.
    /// </summary>
    [SerializeField]
    protected int itemId_1;   //!< [id] アイテム
    [SerializeField]
    protected int itemCount_1;   //!< [int] アイテム数
    [SerializeField]
    protected int itemId_2;   //!< [id] アイテム
    [SerializeField]
    protected int itemCount_2;   //!< [int] アイテム数
    [SerializeField]
    protected int itemId_3;   //!< [id] アイテム
    [SerializeField]
    protected int itemCount_3;   //!< [int] アイテム数
    [SerializeField]
    protected int itemId_4;   //!< [id] アイテム
    [SerializeField]
    protected int itemCount_4;   //!< [int] アイテム数
    [SerializeField]
    protected int itemId_5;   //!< [id] アイテム
    [SerializeField]
    protected int itemCount_5;   //!< [int] アイテム数
    /// <summary>
    /// Each of these slots lists a monster consumed by the evolution, together with the charisma it
    /// costs, as shown by the paired field's comment.
    /// </summary>
    [SerializeField]
    protected int monsterId_1;   //!< [id] モンスター
    [SerializeField]
    protected int monsterCharisma_1;   //!< [int] 消費カリスマ
    [SerializeField]
    protected int monsterId_2;   //!< [id] モンスター
    [SerializeField]
    protected int monsterCharisma_2;   //!< [int] 消費カリスマ
    [SerializeField]
    protected int monsterId_3;   //!< [id] モンスター
    [SerializeField]
    protected int monsterCharisma_3;   //!< [int] 消費カリスマ
    [SerializeField]
    protected int monsterId_4;   //!< [id] モンスター
    [SerializeField]
    protected int monsterCharisma_4;   //!< [int] 消費カリスマ
    [SerializeField]
    protected int monsterId_5;   //!< [id] モンスター
    [SerializeField]
    protected int monsterCharisma_5;   //!< [int] 消費カリスマ

    /// <summary>
    /// Delegates all setup to Init, so a new row's starting values come from there rather than from
    /// field initializers.
    /// </summary>
    public MstMonsterEvolutionData()
    {
        Init();
    }

    /// <summary>
    /// Copies every field one by one, so a field added to this class must also be added here or
    /// copies will silently keep its default value. A null src throws NullReferenceException on the
    /// first read.
    /// </summary>
    public MstMonsterEvolutionData(MstMonsterEvolutionData src)
    {
			monsterId = src.monsterId;   //!< [id] モンスターID
			evolutionId = src.evolutionId;   //!< [id] 進化先モンスターID
			gold = src.gold;   //!< [int] ゴールド
			itemId_1 = src.itemId_1;   //!< [id] アイテム
			itemCount_1 = src.itemCount_1;   //!< [int] アイテム数
			itemId_2 = src.itemId_2;   //!< [id] アイテム
			itemCount_2 = src.itemCount_2;   //!< [int] アイテム数
			itemId_3 = src.itemId_3;   //!< [id] アイテム
			itemCount_3 = src.itemCount_3;   //!< [int] アイテム数
			itemId_4 = src.itemId_4;   //!< [id] アイテム
			itemCount_4 = src.itemCount_4;   //!< [int] アイテム数
			itemId_5 = src.itemId_5;   //!< [id] アイテム
			itemCount_5 = src.itemCount_5;   //!< [int] アイテム数
			monsterId_1 = src.monsterId_1;   //!< [id] モンスター
			monsterCharisma_1 = src.monsterCharisma_1;   //!< [int] 消費カリスマ
			monsterId_2 = src.monsterId_2;   //!< [id] モンスター
			monsterCharisma_2 = src.monsterCharisma_2;   //!< [int] 消費カリスマ
			monsterId_3 = src.monsterId_3;   //!< [id] モンスター
			monsterCharisma_3 = src.monsterCharisma_3;   //!< [int] 消費カリスマ
			monsterId_4 = src.monsterId_4;   //!< [id] モンスター
			monsterCharisma_4 = src.monsterCharisma_4;   //!< [int] 消費カリスマ
			monsterId_5 = src.monsterId_5;   //!< [id] モンスター
			monsterCharisma_5 = src.monsterCharisma_5;   //!< [int] 消費カリスマ
    }

		/// <summary>
		/// These properties read and write the fields directly, with no range or id check, so any
		/// int, including zero or a negative value, is accepted.
		/// </summary>
		public int MonsterId   //!< [id] モンスターID
		{
			get { return monsterId; } 
			set { monsterId = value; }
		}
		public int EvolutionId   //!< [id] 進化先モンスターID
		{
			get { return evolutionId; } 
			set { evolutionId = value; }
		}
		public int Gold   //!< [int] ゴールド
		{
			get { return gold; } 
			set { gold = value; }
		}
		public int ItemId_1   //!< [id] アイテム
		{
			get { return itemId_1; } 
			set { itemId_1 = value; }
		}
		public int ItemCount_1   //!< [int] アイテム数
		{
			get { return itemCount_1; } 
			set { itemCount_1 = value; }
		}
		public int ItemId_2   //!< [id] アイテム
		{
			get { return itemId_2; } 
			set { itemId_2 = value; }
		}
		public int ItemCount_2   //!< [int] アイテム数
		{
			get { return itemCount_2; } 
			set { itemCount_2 = value; }
		}
		public int ItemId_3   //!< [id] アイテム
		{
			get { return itemId_3; } 
			set { itemId_3 = value; }
		}
		public int ItemCount_3   //!< [int] アイテム数
		{
			get { return itemCount_3; } 
			set { itemCount_3 = value; }
		}
		public int ItemId_4   //!< [id] アイテム
		{
			get { return itemId_4; } 
			set { itemId_4 = value; }
		}
		public int ItemCount_4   //!< [int] アイテム数
		{
			get { return itemCount_4; } 
			set { itemCount_4 = value; }
		}
		public int ItemId_5   //!< [id] アイテム
		{
			get { return itemId_5; } 
			set { itemId_5 = value; }
		}
		public int ItemCount_5   //!< [int] アイテム数
		{
			get { return itemCount_5; } 
			set { itemCount_5 = value; }
		}
		public int MonsterId_1   //!< [id] モンスター
		{
			get { return monsterId_1; } 
			set { monsterId_1 = value; }
		}
		public int MonsterCharisma_1   //!< [int] 消費カリスマ
		{
			get { return monsterCharisma_1; } 
			set { monsterCharisma_1 = value; }
		}
		public int MonsterId_2   //!< [id] モンスター
		{
			get { return monsterId_2; } 
			set { monsterId_2 = value; }
		}
		public int MonsterCharisma_2   //!< [int] 消費カリスマ
		{
			get { return monsterCharisma_2; } 
			set { monsterCharisma_2 = value; }
		}
		public int MonsterId_3   //!< [id] モンスター
		{
			get { return monsterId_3; } 
			set { monsterId_3 = value; }
		}
		public int MonsterCharisma_3   //!< [int] 消費カリスマ
		{
			get { return monsterCharisma_3; } 
			set { monsterCharisma_3 = value; }
		}
		public int MonsterId_4   //!< [id] モンスター
		{
			get { return monsterId_4; } 
			set { monsterId_4 = value; }
		}
		public int MonsterCharisma_4   //!< [int] 消費カリスマ
		{
			get { return monsterCharisma_4; } 
			set { monsterCharisma_4 = value; }
		}
		public int MonsterId_5   //!< [id] モンスター
		{
			get { return monsterId_5; } 
			set { monsterId_5 = value; }
		}
		public int MonsterCharisma_5   //!< [int] 消費カリスマ
		{
			get { return monsterCharisma_5; } 
			set { monsterCharisma_5 = value; }
		}
    /// <summary>
    /// Left empty, but both callbacks must exist to satisfy ISerializationCallbackReceiver. Unity
    /// calls this after filling the serialized fields, so any value derived from them would be
    /// rebuilt here.
    /// </summary>
    public void OnAfterDeserialize()
    {
    }

    /// <summary>
    /// Unity calls this before writing the serialized fields. It is empty because every field is
    /// stored exactly as it is held.
    /// </summary>
    public void OnBeforeSerialize()
    {
    }
	}
}
