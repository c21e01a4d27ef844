/*
 * Request carrying RequestParam, a StartType value, a long id, a user monster id and two doubles
 * named latitude and longitude, each in a serializable protected field with a pass-through
 * property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameStartRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected StartType startType;
		/// <summary>
		/// Unlike every other id field here, this one is a long, so narrowing it to int would lose
		/// values above int.MaxValue.
		/// </summary>
		[SerializeField]
		protected long id;
		[SerializeField]
		protected int userMonsterId;
		/// <summary>
		/// The latitude and longitude setters store any double unchanged, with no range check.
		/// </summary>
		[SerializeField]
		protected double latitude;
		[SerializeField]
		protected double longitude;
		
	 	public GuruguruScoutGameStartRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get { return requestParam; }
			set { requestParam = value; }
		}
		
		public StartType StartType
		{
			get {return startType;}
			set {startType = value;}
		}
		
		public long Id
		{
			get {return id;}
			set {id = value;}
		}
		
		public int UserMonsterId
		{
			get {return userMonsterId;}
			set {userMonsterId = value;}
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

	}
}
