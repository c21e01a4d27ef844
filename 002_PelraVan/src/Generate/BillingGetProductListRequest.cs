using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request for the player's spending state.
	/// </summary>
	[Serializable]
	public class BillingGetProductListRequest : JSONSerialize
	{

		public BillingGetProductListRequest()
		{
			Init();
		}
	}
}
