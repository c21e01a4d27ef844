/*
 * Stores one monster-book entry, an id and a status, in [SerializeField] fields for Unity's
 * serializer; the status is kept as an int and turned into MonsterBookStatus by its property, and
 * the serialization callbacks do nothing.
 */
using UnityEngine;


namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserMonsterBookData : JSONSerialize, ISerializationCallbackReceiver
	{

		[SerializeField]
		protected int monstaerBaseId;			/// <summary>モンスター図鑑ID</summary>
		[SerializeField]
		protected int obtain;					/// <summary>モンスター図鑑状態</summary>


		/// ---
		/// <summary>コンストラクタ</summary>
		/// ---
		public UserMonsterBookData()
		{
			Init();
		}


		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// モンスター図鑑ID
		// ---------------------------------------------
		public int MonstaerBaseId
		{
			get { return this.monstaerBaseId; }
			set { this.monstaerBaseId = value; }
		}

		// ---------------------------------------------
		/// <summary>アクセサ</summary>
		/// 
		/// モンスター図鑑状態
		// ---------------------------------------------
		public MonsterBookStatus Obtain
		{
			// The cast is unchecked, so any stored int is returned as a MonsterBookStatus,
			// including a number that no member has.
			get { return (MonsterBookStatus)this.obtain; }
			set { this.obtain = (int)value; }
		}


		/// <summary>インスを補充する処理</summary>
		public void OnAfterDeserialize()
		{}


		/// <summary>インスを保存する処理</summary>
		public void OnBeforeSerialize()
		{}


	}
}
