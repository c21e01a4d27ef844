/*
 * Maps an int iconId to an iconName string in a two-field serializable row, with a read-write
 * property per field, a default constructor that calls the inherited Init() and a copy
 * constructor.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealIcon : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int iconId;
		[SerializeField]
		protected string iconName;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealIcon() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealIcon( MstSealIcon src ) {
	    	// Copies both fields without calling Init(). The name reference is shared but cannot
	    	// be changed in place, since .NET strings are immutable.
	    	this.iconId = src.iconId;
			this.iconName = src.iconName;
	    }

		public int IconId {
			set {
				this.iconId = value;
			}
			get {
				return iconId;
			}
		}
		public string IconName {
			set {
				this.iconName = value;
			}
			get {
				return iconName;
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
