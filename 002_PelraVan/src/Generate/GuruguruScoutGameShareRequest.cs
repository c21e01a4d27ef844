/*
 * Request with only RequestParam and a game history id, each in a serializable protected field
 * behind a pass-through property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameShareRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Accepts any int, with no check against an existing game history.
		/// </summary>
		[SerializeField]
		protected int gameHistoryId;
		
	 	public GuruguruScoutGameShareRequest()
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

	}
}
