using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>A monthly spending limit for players under an age.</summary>
	[Serializable]
	public class BillingAgeLimit : JSONSerialize
	{
		[SerializeField]
		protected int age;
		[SerializeField]
		protected int limit;

		public BillingAgeLimit()
		{
			Init();
		}

		public int Age {
			get{ return age; }
			set{ age = value; }
		}

		public int Limit {
			get{ return limit; }
			set{ limit = value; }
		}
	}
}
