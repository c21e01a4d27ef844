/*
 * Wraps one GuruguruSlot as the response's only serializable field, reachable through a single
 * pass-through property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruReturnGuruMonResponse : JSONSerialize
	{
		[SerializeField]
		protected GuruguruSlot guruguruSlot;
		
	 	public GuruguruReturnGuruMonResponse()
		{
			Init();
		}

		public GuruguruSlot GuruguruSlot
		{
			get { return guruguruSlot; }
			set { guruguruSlot = value; }
		}

	}
}
