/*
 * Carries the shared RequestParam plus a slot id as serializable protected fields, exposed through
 * pass-through properties.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruReturnGuruMonRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Plain int with no range check, so zero or negative values are kept as given.
		/// </summary>
		[SerializeField]
		protected int guruguruSlotId;
		
	 	public GuruguruReturnGuruMonRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get { return requestParam; }
			set { requestParam = value; }
		}
		
		public int GuruguruSlotId
		{
			get {return guruguruSlotId;}
			set {guruguruSlotId = value;}
		}

	}
}
