/*
 * Serializable record with the same three fields as UserCharismaBonusData: PresentType, item id
 * and amount behind plain properties, with no checks, so a zero or negative amount is stored as
 * given.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>An item given as a login or supporter bonus.</summary>
	[Serializable]
	public class UserLoginBonusPresentData : JSONSerialize
	{
		[SerializeField]
		protected PresentType presentType;
		[SerializeField]
		protected int itemId;
		[SerializeField]
		protected int amount;

		public UserLoginBonusPresentData()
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
