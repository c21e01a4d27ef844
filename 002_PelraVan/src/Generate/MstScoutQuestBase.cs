/*
 * Holds one scout-quest base row: an id, a display name and ten numbered scoutQuestId slots, plus
 * an isActive flag that starts at 1. Each slot is a separate serialized int with its own property,
 * so there is no array to loop over, and code that walks the slots must name all ten. The default
 * constructor runs the inherited Init() after the initializers, the copy constructor duplicates
 * all 13 fields, and the serialization callbacks add nothing.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate {
	[System.Serializable]
	public class MstScoutQuestBase : JSONSerialize , ISerializationCallbackReceiver{
		[SerializeField]
		protected int scoutQuestBaseId;
		[SerializeField]
		protected string scoutQuestName;
		/// <summary>
		/// There are ten slots, each its own field and serialized key, so adding an eleventh means
		/// a new field, a new property and a new line in the copy constructor.
		/// </summary>
		[SerializeField]
		protected int scoutQuestId1;
		[SerializeField]
		protected int scoutQuestId2;
		[SerializeField]
		protected int scoutQuestId3;
		[SerializeField]
		protected int scoutQuestId4;
		[SerializeField]
		protected int scoutQuestId5;
		[SerializeField]
		protected int scoutQuestId6;
		[SerializeField]
		protected int scoutQuestId7;
		[SerializeField]
		protected int scoutQuestId8;
		[SerializeField]
		protected int scoutQuestId9;
		[SerializeField]
		protected int scoutQuestId10;
		/// <summary>
		/// Set to 1 in every constructed instance, before Init() runs and before any loaded value
		/// replaces it.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;

		/**
	     * デフォルトコンストラクタ
	     */
	    public MstScoutQuestBase() {
	        Init();
	    }

	    /**
	     * クローンコンストラクタ
	     * 渡されたクラスの内容をディープコピ-する
	     * @param srcコピー元
	     */
	    public MstScoutQuestBase( MstScoutQuestBase src ) {
	    	// Assigns each field from src without calling Init(), so the copy matches the source
	    	// even where Init() would set something else. A null src throws
	    	// NullReferenceException.
	    	this.scoutQuestBaseId = src.scoutQuestBaseId;
			this.scoutQuestName = src.scoutQuestName;
			this.scoutQuestId1 = src.scoutQuestId1;
			this.scoutQuestId2 = src.scoutQuestId2;
			this.scoutQuestId3 = src.scoutQuestId3;
			this.scoutQuestId4 = src.scoutQuestId4;
			this.scoutQuestId5 = src.scoutQuestId5;
			this.scoutQuestId6 = src.scoutQuestId6;
			this.scoutQuestId7 = src.scoutQuestId7;
			this.scoutQuestId8 = src.scoutQuestId8;
			this.scoutQuestId9 = src.scoutQuestId9;
			this.scoutQuestId10 = src.scoutQuestId10;
			this.isActive = src.isActive;
	    }

		public int ScoutQuestBaseId {
			set {
				this.scoutQuestBaseId = value;
			}
			get {
				return scoutQuestBaseId;
			}
		}
		public string ScoutQuestName {
			set {
				this.scoutQuestName = value;
			}
			get {
				return scoutQuestName;
			}
		}
		public int ScoutQuestId1 {
			set {
				this.scoutQuestId1 = value;
			}
			get {
				return scoutQuestId1;
			}
		}
		public int ScoutQuestId2 {
			set {
				this.scoutQuestId2 = value;
			}
			get {
				return scoutQuestId2;
			}
		}
		public int ScoutQuestId3 {
			set {
				this.scoutQuestId3 = value;
			}
			get {
				return scoutQuestId3;
			}
		}
		public int ScoutQuestId4 {
			set {
				this.scoutQuestId4 = value;
			}
			get {
				return scoutQuestId4;
			}
		}
		public int ScoutQuestId5 {
			set {
				this.scoutQuestId5 = value;
			}
			get {
				return scoutQuestId5;
			}
		}
		public int ScoutQuestId6 {
			set {
				this.scoutQuestId6 = value;
			}
			get {
				return scoutQuestId6;
			}
		}
		public int ScoutQuestId7 {
			set {
				this.scoutQuestId7 = value;
			}
			get {
				return scoutQuestId7;
			}
		}
		public int ScoutQuestId8 {
			set {
				this.scoutQuestId8 = value;
			}
			get {
				return scoutQuestId8;
			}
		}
		public int ScoutQuestId9 {
			set {
				this.scoutQuestId9 = value;
			}
			get {
				return scoutQuestId9;
			}
		}
		public int ScoutQuestId10 {
			set {
				this.scoutQuestId10 = value;
			}
			get {
				return scoutQuestId10;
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
