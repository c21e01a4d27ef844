/*
 * Response returning three ints: a game history id, a scout game id and a heart effect value.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameStartResponse : JSONSerialize
	{
		/// <summary>
		/// Has the same name and int type as the gameHistoryId sent in the continue, end, share and
		/// use-item requests.
		/// </summary>
		[SerializeField]
		protected int gameHistoryId;
		[SerializeField]
		protected int guruguruScoutGameId;
		[SerializeField]
		protected int heartEffect;
		
		public GuruguruScoutGameStartResponse()
		{
			Init();
		}
		
		public int GameHistoryId
		{
			get {return gameHistoryId;}
			set {gameHistoryId = value;}
		}
		
		public int GuruguruScoutGameId
		{
			get {return guruguruScoutGameId;}
			set {guruguruScoutGameId = value;}
		}
		
		public int HeartEffect
		{
			get {return heartEffect;}
			set {heartEffect = value;}
		}
		
	}
}
