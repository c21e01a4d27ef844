/*
 * Serializable JSONSerialize type without fields of its own; construction runs Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class ShopPlatinumGemProduct : JSONSerialize
	{
		public ShopPlatinumGemProduct()
		{
			Init();
		}
	}
}
