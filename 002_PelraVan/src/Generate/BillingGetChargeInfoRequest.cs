using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request for the player's charge information.
	/// </summary>
	[Serializable]
	public class BillingGetChargeInfoRequest : JSONSerialize
	{

		public BillingGetChargeInfoRequest()
		{
			Init();
		}
	}
}
