/*
 * Holds one seal-type master row: identity and text, icon ids, a probability, a reward heart id
 * and amount, and three bool flags. Fields are serialized by name through [SerializeField], each
 * is exposed by a read-write property, and the copy constructor duplicates all 11 of them.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSeal : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int sealTypeId;
		[SerializeField]
		protected string name;
		[SerializeField]
		protected string description;
		[SerializeField]
		protected int iconId;
		[SerializeField]
		protected int iconEffectId;
		[SerializeField]
		protected int probability;
		[SerializeField]
		protected int rewardHeartId;
		[SerializeField]
		protected int rewardHeartAmount;
		/// <summary>
		/// The three flags are bools, so they serialize as true or false and default to false.
		/// isActive has no initializer, so a new seal holds false until a value is loaded or set.
		/// </summary>
		[SerializeField]
		protected bool isInstant;
		[SerializeField]
		protected bool canUseGoldPen;
		[SerializeField]
		protected bool isActive;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSeal() {
	        // Runs after the field defaults, so Init() sees every int at 0, every string at null
	        // and every bool at false.
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSeal( MstSeal src ) {
	    	// Plain assignment of each field. The two strings are shared references, but .NET
	    	// strings are immutable, so neither row can alter the other's text. A null src throws
	    	// NullReferenceException.
	    	this.sealTypeId = src.sealTypeId;
			this.name = src.name;
			this.description = src.description;
			this.iconId = src.iconId;
			this.iconEffectId = src.iconEffectId;
			this.probability = src.probability;
			this.rewardHeartId = src.rewardHeartId;
			this.rewardHeartAmount = src.rewardHeartAmount;
			this.isInstant = src.isInstant;
			this.canUseGoldPen = src.canUseGoldPen;
			this.isActive = src.isActive;
	    }

		public int SealTypeId {
			set {
				this.sealTypeId = value;
			}
			get {
				return sealTypeId;
			}
		}
		public string Name {
			set {
				this.name = value;
			}
			get {
				return name;
			}
		}
		public string Description {
			set {
				this.description = value;
			}
			get {
				return description;
			}
		}
		public int IconId {
			set {
				this.iconId = value;
			}
			get {
				return iconId;
			}
		}
		public int IconEffectId {
			set {
				this.iconEffectId = value;
			}
			get {
				return iconEffectId;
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
		public int RewardHeartId {
			set {
				this.rewardHeartId = value;
			}
			get {
				return rewardHeartId;
			}
		}
		public int RewardHeartAmount {
			set {
				this.rewardHeartAmount = value;
			}
			get {
				return rewardHeartAmount;
			}
		}
		public bool IsInstant {
			set {
				this.isInstant = value;
			}
			get {
				return isInstant;
			}
		}
		public bool CanUseGoldPen {
			set {
				this.canUseGoldPen = value;
			}
			get {
				return canUseGoldPen;
			}
		}
		public bool IsActive {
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
