/*
 * Serializable record of one bonus present: its PresentType, item id and amount, each a plain
 * get/set over a protected [SerializeField] field, which Unity's serializer writes despite its
 * access level.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>An item given as a charisma bonus.</summary>
	[Serializable]
	public class UserCharismaBonusData : JSONSerialize
	{
		[SerializeField]
		protected PresentType presentType;
		[SerializeField]
		protected int itemId;
		[SerializeField]
		protected int amount;

		public UserCharismaBonusData()
		{
			Init();
		}

		public PresentType PresentType {
			get{ return presentType; }
			set{ presentType = value; }
		}

		public int ItemId {
			get{ return itemId; }
			set{ itemId = value; }
		}

		public int Amount {
			get{ return amount; }
			set{ amount = value; }
		}
	}
}
