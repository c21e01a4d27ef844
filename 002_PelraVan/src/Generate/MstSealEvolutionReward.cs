/*
 * Holds one seal evolution reward row that links a sealTypeId and a targetMonsterId to an itemId
 * with an amount, a rewardMonsterId and a probability. All seven fields are ints serialized by
 * name. Each has a read-write property that stores and returns it unchanged, and the copy
 * constructor duplicates them all.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealEvolutionReward : JSONSerialize , ISerializationCallbackReceiver{
		/// <summary>
		/// Field names are the serialized keys, so renaming one, such as id, stops values stored
		/// under the old key from loading.
		/// </summary>
		[SerializeField]
		protected int id;
		[SerializeField]
		protected int sealTypeId;
		[SerializeField]
		protected int targetMonsterId;
		[SerializeField]
		protected int itemId;
		[SerializeField]
		protected int amount;
		[SerializeField]
		protected int rewardMonsterId;
		[SerializeField]
		protected int probability;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealEvolutionReward() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealEvolutionReward( MstSealEvolutionReward src ) {
	    	// Copies all seven ints without calling Init(). A null src throws
	    	// NullReferenceException, and any field added later must be copied here too.
	    	this.id = src.id;
			this.sealTypeId = src.sealTypeId;
			this.targetMonsterId = src.targetMonsterId;
			this.itemId = src.itemId;
			this.amount = src.amount;
			this.rewardMonsterId = src.rewardMonsterId;
			this.probability = src.probability;
	    }

		public int Id {
			set {
				this.id = value;
			}
			get {
				return id;
			}
		}
		public int SealTypeId {
			set {
				this.sealTypeId = value;
			}
			get {
				return sealTypeId;
			}
		}
		public int TargetMonsterId {
			set {
				this.targetMonsterId = value;
			}
			get {
				return targetMonsterId;
			}
		}
		public int ItemId {
			set {
				this.itemId = value;
			}
			get {
				return itemId;
			}
		}
		public int Amount {
			set {
				this.amount = value;
			}
			get {
				return amount;
			}
		}
		public int RewardMonsterId {
			set {
				this.rewardMonsterId = value;
			}
			get {
				return rewardMonsterId;
			}
		}
		public int Probability {
			set {
				this.probability = value;
			}
			get {
				return probability;
			}
		}

		/**
		 * デシリアライズ後にJSON内にデータが存在しないフィールドで各データを初期化するための関数
		 * 文字列に対して何か値が設定されている場合、int型等でデフォルトの初期化が行われる場合には実装を行う必要はない
		 * デリアライズ後に別途各データの初期化が必要な場合に,この関数に記載し初期化する
		 */
		public void OnAfterDeserialize()
		{
		}

		/**
		 * シリアライズ後にデータの掃除をするための関数
		 * 現在は何もやることがない...
		 */
		public void OnBeforeSerialize()
		{
		}
	}
}
