using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to register the player's birth year and month for the age rating.
	/// </summary>
	[Serializable]
	public class BillingSetChargeRatingInfoRequest : JSONSerialize
	{
		[SerializeField]
		protected int birthYear;
		[SerializeField]
		protected int birthMonth;

		public BillingSetChargeRatingInfoRequest()
		{
			Init();
		}

		public int BirthYear {
			get{ return birthYear; }
			set{ birthYear = value; }
		}

		public int BirthMonth {
			get{ return birthMonth; }
			set{ birthMonth = value; }
		}
	}
}
