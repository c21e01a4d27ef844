/*
 * Request holding RequestParam, two double fields named latitude and longitude, and a cartridge
 * id, all serializable and exposed through pass-through properties.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutChargeCartridgeRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Both doubles go through their setters unchanged, with no range check on either field.
		/// </summary>
		[SerializeField]
		protected double latitude;
		[SerializeField]
		protected double longitude;
		[SerializeField]
		protected int cartridgeId;
		
	 	public GuruguruScoutChargeCartridgeRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get { return requestParam; }
			set { requestParam = value; }
		}
		
		public double Latitude
		{
			get {return latitude;}
			set {latitude = value;}
		}
		
		public double Longitude
		{
			get {return longitude;}
			set {longitude = value;}
		}
		
		public int CartridgeId
		{
			get {return cartridgeId;}
			set {cartridgeId = value;}
		}

	}
}
