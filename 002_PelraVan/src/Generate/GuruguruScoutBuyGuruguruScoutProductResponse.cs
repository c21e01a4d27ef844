/*
 * Returns two arrays, of PelraVan.Cartridge and PelraVan.Heart, as serializable protected fields
 * with pass-through properties.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutBuyGuruguruScoutProductResponse : JSONSerialize
	{
		[SerializeField]
		protected PelraVan.Cartridge[] cartridgeList;
		[SerializeField]
		protected PelraVan.Heart[] heartList;
		
		public GuruguruScoutBuyGuruguruScoutProductResponse()
		{
			Init();
		}
		
		/// <summary>
		/// The getter hands out the stored array reference, so changes to its elements show in this
		/// object.
		/// </summary>
		public PelraVan.Cartridge[] CartridgeList
		{
			get {return cartridgeList;}
			set {cartridgeList = value;}
		}
		
		public PelraVan.Heart[] HeartList
		{
			get {return heartList;}
			set {heartList = value;}
		}
			}
}
