/*
 * Serializable JSONSerialize type declaring nothing but a constructor that calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class ShopProduct : JSONSerialize
	{
		public ShopProduct()
		{
			Init();
		}
	}
}
