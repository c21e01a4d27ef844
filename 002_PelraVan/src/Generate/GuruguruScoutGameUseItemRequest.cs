/*
 * Request sending RequestParam, a game history id, an item id and an amount, each through a
 * pass-through property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameUseItemRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int gameHistoryId;
		[SerializeField]
		protected int itemId;
		/// <summary>
		/// Amount is a plain int, so zero and negative values are stored unchanged; no setter here
		/// validates it.
		/// </summary>
		[SerializeField]
		protected int amount;
		
	 	public GuruguruScoutGameUseItemRequest()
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
		
		public int ItemId
		{
			get {return itemId;}
			set {itemId = value;}
		}
		
		public int Amount
		{
			get {return amount;}
			set {amount = value;}
		}

	}
}
