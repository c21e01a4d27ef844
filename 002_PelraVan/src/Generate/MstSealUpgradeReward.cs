/*
 * Holds one seal upgrade reward row: an id, a sealTypeId, a type with a detail and a count, a
 * monsterId and a probability. It shares the type, detail and count trio with the seal reward row
 * but has no isActive, sealRewardId or itemEffectId. All seven fields are ints serialized by name,
 * and the copy constructor duplicates them.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealUpgradeReward : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int id;
		[SerializeField]
		protected int sealTypeId;
		/// <summary>
		/// Kept as a bare int with no enum property, so any stored value loads and returns
		/// unchanged.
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
		protected int probability;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealUpgradeReward() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealUpgradeReward( MstSealUpgradeReward src ) {
	    	// Copies all seven fields without calling Init(); a null src throws
	    	// NullReferenceException.
	    	this.id = src.id;
			this.sealTypeId = src.sealTypeId;
			this.type = src.type;
			this.detail = src.detail;
			this.count = src.count;
			this.monsterId = src.monsterId;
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
