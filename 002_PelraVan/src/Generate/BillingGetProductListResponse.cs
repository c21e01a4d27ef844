using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Response with this month's charge total, the registered birth year and month and the spending limits by age.
	/// </summary>
	[Serializable]
	public class BillingGetProductListResponse : JSONSerialize
	{
		[SerializeField]
		protected int chargeMoneyTotal;
		[SerializeField]
		protected int birthYear;
		[SerializeField]
		protected int birthMonth;
		[SerializeField]
		protected BillingAgeLimit[] ageLimitList;

		public BillingGetProductListResponse()
		{
			Init();
		}

		public int ChargeMoneyTotal {
			get{ return chargeMoneyTotal; }
			set{ chargeMoneyTotal = value; }
		}

		public int BirthYear {
			get{ return birthYear; }
			set{ birthYear = value; }
		}

		public int BirthMonth {
			get{ return birthMonth; }
			set{ birthMonth = value; }
		}

		public BillingAgeLimit[] AgeLimitList {
			get{ return ageLimitList; }
			set{ ageLimitList = value; }
		}
	}
}
