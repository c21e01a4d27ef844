/*
 * Response holding one PelraVan.Cartridge array, whose property returns the stored reference
 * rather than a copy.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutChargeCartridgeResponse : JSONSerialize
	{
		[SerializeField]
		protected PelraVan.Cartridge[] cartridgeList;
		
		public GuruguruScoutChargeCartridgeResponse()
		{
			Init();
		}
		
		public PelraVan.Cartridge[] CartridgeList
		{
			get {return cartridgeList;}
			set {cartridgeList = value;}
		}
			}
}
