/*
 * Holds one encounter row linking a monster id to a scout level range and a game id. The encounter
 * id defaults to 1, while the other fields start at 0. Properties read and write the fields
 * directly, and the copy constructor copies all five fields from src.
 */
using UnityEngine;
using System;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstGuruguruScoutEncount : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		/// <summary>
		/// A fresh instance therefore carries id 1 rather than 0, so two new rows share the same id
		/// until one is assigned.
		/// </summary>
		[SerializeField]
		protected int guruguruScoutEncountId = 1;

		public int GuruguruScoutEncountId {
			get {
				return guruguruScoutEncountId;
			}
			set {
				guruguruScoutEncountId = value;
			}
		}

		[SerializeField]
		protected int monsterId;

		public int MonsterId {
			get {
				return monsterId;
			}
			set {
				monsterId = value;
			}
		}

		/// <summary>
		/// ScoutLevelMin and ScoutLevelMax are not checked against each other, so a row with min
		/// above max is stored as given.
		/// </summary>
		[SerializeField]
		protected int scoutLevelMin;

		public int ScoutLevelMin {
			get {
				return scoutLevelMin;
			}
			set {
				scoutLevelMin = value;
			}
		}

		[SerializeField]
		protected int scoutLevelMax;

		public int ScoutLevelMax {
			get {
				return scoutLevelMax;
			}
			set {
				scoutLevelMax = value;
			}
		}

		[SerializeField]
		protected int guruguruScoutGameId;

		public int GuruguruScoutGameId {
			get {
				return guruguruScoutGameId;
			}
			set {
				guruguruScoutGameId = value;
			}
		}

		public MstGuruguruScoutEncount()
		{
			this.Init();
		}

		/// <summary>
		/// A null src throws NullReferenceException at the first read.
		/// </summary>
		public MstGuruguruScoutEncount(MstGuruguruScoutEncount src)
		{
			this.guruguruScoutEncountId = src.guruguruScoutEncountId;
			this.monsterId = src.monsterId;
			this.scoutLevelMin = src.scoutLevelMin;
			this.scoutLevelMax = src.scoutLevelMax;
			this.guruguruScoutGameId = src.guruguruScoutGameId;
		}


		public void OnAfterDeserialize()
		{
		}
		public void OnBeforeSerialize()
		{
		}
	}
}
