/*
 * Maps an int iconEffectId to an iconEffectName string in a two-field serializable row. Each field
 * has a read-write property, the default constructor calls the inherited Init(), and the copy
 * constructor duplicates both fields.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstSealIconEffect : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int iconEffectId;
		[SerializeField]
		protected string iconEffectName;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstSealIconEffect() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstSealIconEffect( MstSealIconEffect src ) {
	    	// Copies without calling Init(); a null src throws NullReferenceException before
	    	// either field is set.
	    	this.iconEffectId = src.iconEffectId;
			this.iconEffectName = src.iconEffectName;
	    }

		public int IconEffectId {
			set {
				this.iconEffectId = value;
			}
			get {
				return iconEffectId;
			}
		}
		public string IconEffectName {
			set {
				this.iconEffectName = value;
			}
			get {
				return iconEffectName;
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
