/*
 * Response returning a game history id and a PelraVan.Heart array through pass-through properties.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameContinueResponse : JSONSerialize
	{
		[SerializeField]
		protected int gameHistoryId;
		[SerializeField]
		protected PelraVan.Heart[] heartList;
		
		public GuruguruScoutGameContinueResponse()
		{
			Init();
		}
		
		public int GameHistoryId
		{
			get {return gameHistoryId;}
			set {gameHistoryId = value;}
		}
		
		/// <summary>
		/// The getter returns the stored array itself, so callers share it with this object.
		/// </summary>
		public PelraVan.Heart[] HeartList
		{
			get {return heartList;}
			set {heartList = value;}
		}
			}
}
