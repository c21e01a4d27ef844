/*
 * Holds one special scout game record that ties a monster id and a probability to a game id and a
 * game group id. All five fields are Unity-serialized ints with plain properties and no checks.
 * The default constructor runs the base Init, the copy constructor copies every field, and both
 * serialization callbacks are empty.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSpecialScoutGame : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int specialScoutGameId;
		
		[UnityEngine.SerializeField]
		protected int specialScoutGameGroupId;
		
		[UnityEngine.SerializeField]
		protected int monsterId;
		
		[UnityEngine.SerializeField]
		protected int guruguruScoutGameId;
		
		/// <summary>
		/// A bare int with no range check; nothing here scales it or makes it add up with others in
		/// the same group.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int probability;
		
		public MstSpecialScoutGame()
		{
			Init();
		}

		/// <summary>
		/// Copies all five fields without calling Init; a null src throws NullReferenceException.
		/// </summary>
		public MstSpecialScoutGame( MstSpecialScoutGame src )
		{
			this.specialScoutGameId = src.specialScoutGameId;
			this.specialScoutGameGroupId = src.specialScoutGameGroupId;
			this.monsterId = src.monsterId;
			this.guruguruScoutGameId = src.guruguruScoutGameId;
			this.probability = src.probability;
		}
		
		public int SpecialScoutGameId
		{
			get { return specialScoutGameId; }
			set { this.specialScoutGameId = value; }
		}
		
		public int SpecialScoutGameGroupId
		{
			get { return specialScoutGameGroupId; }
			set { this.specialScoutGameGroupId = value; }
		}
		
		public int MonsterId
		{
			get { return monsterId; }
			set { this.monsterId = value; }
		}
		
		public int GuruguruScoutGameId
		{
			get { return guruguruScoutGameId; }
			set { this.guruguruScoutGameId = value; }
		}
		
		public int Probability
		{
			get { return probability; }
			set { this.probability = value; }
		}
		
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
