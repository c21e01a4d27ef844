/*
 * Holds one gold-pen lottery row: an id, a cartridgeType, a sealTypeId, a probability and an
 * isActive flag, all plain ints serialized by field name. The default constructor calls the
 * inherited Init(), and the copy constructor duplicates all five fields.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealGoldPenLottery : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int id;
		[SerializeField]
		protected int cartridgeType;
		[SerializeField]
		protected int sealTypeId;
		[SerializeField]
		protected int probability;
		/// <summary>
		/// Unlike the scout-quest rows, this isActive has no initializer, so a constructed row
		/// holds 0 until a value is loaded or set.
		/// </summary>
		[SerializeField]
		protected int isActive;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealGoldPenLottery() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealGoldPenLottery( MstSealGoldPenLottery src ) {
	    	// Field-by-field copy with no Init() call; a null src throws NullReferenceException.
	    	this.id = src.id;
			this.cartridgeType = src.cartridgeType;
			this.sealTypeId = src.sealTypeId;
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
		public int CartridgeType {
			set {
				this.cartridgeType = value;
			}
			get {
				return cartridgeType;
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
