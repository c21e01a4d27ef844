/*
 * Holds one seal-area row that pairs a name and a homeGroundId with a latitude, a longitude, an
 * int range and a probability. It has no isActive field, and the copy constructor duplicates all
 * seven fields.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealArea : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int sealAreaId;
		[SerializeField]
		protected string name;
		[SerializeField]
		protected int homeGroundId;
		[SerializeField]
		protected int probability;
		/// <summary>
		/// Latitude and longitude are doubles and are copied and serialized as doubles, so no
		/// precision is lost to float. range is a plain int, and this code fixes no unit for it.
		/// </summary>
		[SerializeField]
		protected double latitude;
		[SerializeField]
		protected double longitude;
		[SerializeField]
		protected int range;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealArea() {
	        // Init() runs after the field defaults, with both coordinates at 0.0.
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealArea( MstSealArea src ) {
	    	// Copies without calling Init(); a null src throws NullReferenceException.
	    	this.sealAreaId = src.sealAreaId;
			this.name = src.name;
			this.homeGroundId = src.homeGroundId;
			this.probability = src.probability;
			this.latitude = src.latitude;
			this.longitude = src.longitude;
			this.range = src.range;
	    }

		public int SealAreaId {
			set {
				this.sealAreaId = value;
			}
			get {
				return sealAreaId;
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
		public int HomeGroundId {
			set {
				this.homeGroundId = value;
			}
			get {
				return homeGroundId;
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
		public double Latitude {
			set {
				this.latitude = value;
			}
			get {
				return latitude;
			}
		}
		public double Longitude {
			set {
				this.longitude = value;
			}
			get {
				return longitude;
			}
		}
		public int Range {
			set {
				this.range = value;
			}
			get {
				return range;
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
