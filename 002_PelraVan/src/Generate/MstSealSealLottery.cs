/*
 * Holds one seal lottery row, identified by sealLotteryId, that ties a sealAreaId and a sealTypeId
 * to a probability and a sealRewardId and carries an isActive int. The six fields are serialized
 * by name, each with a plain read-write property, and the copy constructor duplicates all of them.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealSealLottery : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int sealLotteryId;
		[SerializeField]
		protected int sealAreaId;
		[SerializeField]
		protected int sealTypeId;
		[SerializeField]
		protected int probability;
		[SerializeField]
		protected int sealRewardId;
		/// <summary>
		/// No initializer, so a constructed row holds 0 until a value is loaded or set.
		/// </summary>
		[SerializeField]
		protected int isActive;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealSealLottery() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealSealLottery( MstSealSealLottery src ) {
	    	// Copies without calling Init(). A null src throws NullReferenceException, and a new
	    	// field must be added here or the copy keeps its default.
	    	this.sealLotteryId = src.sealLotteryId;
			this.sealAreaId = src.sealAreaId;
			this.sealTypeId = src.sealTypeId;
			this.probability = src.probability;
			this.sealRewardId = src.sealRewardId;
			this.isActive = src.isActive;
	    }

		public int SealLotteryId {
			set {
				this.sealLotteryId = value;
			}
			get {
				return sealLotteryId;
			}
		}
		public int SealAreaId {
			set {
				this.sealAreaId = value;
			}
			get {
				return sealAreaId;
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
		public int Probability {
			set {
				this.probability = value;
			}
			get {
				return probability;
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
