/*
 * Request carrying RequestParam, a game history id, a ResultType value and a PelraVan.GameStatus,
 * stored as serializable protected fields behind pass-through properties.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameEndRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Same name and int type as the gameHistoryId in GuruguruScoutGameStartResponse; nothing
		/// here checks that the two values match.
		/// </summary>
		[SerializeField]
		protected int gameHistoryId;
		[SerializeField]
		protected ResultType resultType;
		[SerializeField]
		protected PelraVan.GameStatus gameStatus;
		
	 	public GuruguruScoutGameEndRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get { return requestParam; }
			set { requestParam = value; }
		}
		
		public int GameHistoryId
		{
			get {return gameHistoryId;}
			set {gameHistoryId = value;}
		}
		
		public ResultType ResultType
		{
			get {return resultType;}
			set {resultType = value;}
		}
		
		public PelraVan.GameStatus GameStatus
		{
			get {return gameStatus;}
			set {gameStatus = value;}
		}

	}
}
