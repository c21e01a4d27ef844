/*
 * Holds one seal reward row: an id, a sealRewardId, a type with a detail and a count, a monsterId,
 * a sealTypeId, an itemEffectId, a probability and an isActive flag. Every field is a plain int
 * serialized by name, and type is kept as a bare int with no enum property. The copy constructor
 * duplicates all ten fields.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealReward : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int id;
		[SerializeField]
		protected int sealRewardId;
		/// <summary>
		/// type and detail are raw ints with no enum conversion, so any value loads unchanged and
		/// callers decide what each one means.
		/// </summary>
		[SerializeField]
		protected int type;
		[SerializeField]
		protected int detail;
		[SerializeField]
		protected int count;
		[SerializeField]
		protected int monsterId;
		[SerializeField]
		protected int sealTypeId;
		[SerializeField]
		protected int itemEffectId;
		[SerializeField]
		protected int probability;
		/// <summary>
		/// No initializer, so a constructed row holds 0 here until a value is loaded or set.
		/// </summary>
		[SerializeField]
		protected int isActive;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealReward() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealReward( MstSealReward src ) {
	    	// Copies all ten ints without calling Init(); a null src throws
	    	// NullReferenceException.
	    	this.id = src.id;
			this.sealRewardId = src.sealRewardId;
			this.type = src.type;
			this.detail = src.detail;
			this.count = src.count;
			this.monsterId = src.monsterId;
			this.sealTypeId = src.sealTypeId;
			this.itemEffectId = src.itemEffectId;
			this.probability = src.probability;
			this.isActive = src.isActive;
	    }

		public int Id {
			set {
				this.id = value;
			}
			get {
				return id;
			}
		}
		public int SealRewardId {
			set {
				this.sealRewardId = value;
			}
			get {
				return sealRewardId;
			}
		}
		public int Type {
			set {
				this.type = value;
			}
			get {
				return type;
			}
		}
		public int Detail {
			set {
				this.detail = value;
			}
			get {
				return detail;
			}
		}
		public int Count {
			set {
				this.count = value;
			}
			get {
				return count;
			}
		}
		public int MonsterId {
			set {
				this.monsterId = value;
			}
			get {
				return monsterId;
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
		public int ItemEffectId {
			set {
				this.itemEffectId = value;
			}
			get {
				return itemEffectId;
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
		public int IsActive {
			set {
				this.isActive = value;
			}
			get {
				return isActive;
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
