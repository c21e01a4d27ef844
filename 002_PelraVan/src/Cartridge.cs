/*
 * A serializable type with no fields of its own; the constructor calls the base's Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class Cartridge : JSONSerialize
	{
		public Cartridge()
		{
			Init();
		}
	}
}
