/*
 * Response returning a PelraVan.ResultData and a string named immediatelyBeforeMaintenance through
 * pass-through properties.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameEndResponse : JSONSerialize
	{
		[SerializeField]
		protected PelraVan.ResultData scoutGameResult;
		/// <summary>
		/// Kept as raw text: nothing here parses it or checks that it is present or non-empty.
		/// </summary>
		[SerializeField]
		protected string immediatelyBeforeMaintenance;
		
		public GuruguruScoutGameEndResponse()
		{
			Init();
		}
		
		public PelraVan.ResultData ScoutGameResult
		{
			get {return scoutGameResult;}
			set {scoutGameResult = value;}
		}
		
		public string ImmediatelyBeforeMaintenance
		{
			get {return immediatelyBeforeMaintenance;}
			set {immediatelyBeforeMaintenance = value;}
		}
		
	}
}
