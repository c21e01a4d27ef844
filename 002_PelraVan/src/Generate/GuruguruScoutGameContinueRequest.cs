/*
 * Request sending RequestParam, a game history id and an int array of continue ids, each behind a
 * pass-through property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameContinueRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int gameHistoryId;
		/// <summary>
		/// The setter keeps the caller's array reference, so editing that array afterwards also
		/// changes what this request holds.
		/// </summary>
		[SerializeField]
		protected int[] continueIds;
		
	 	public GuruguruScoutGameContinueRequest()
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
		
		public int[] ContinueIds
		{
			get {return continueIds;}
			set {continueIds = value;}
		}

	}
}
