/*
 * Holds a gimme response as one count and two message strings, named for Twitter and LINE, each
 * read and written directly through a pass-through property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruRequestGimmeResponse : JSONSerialize
	{
		[SerializeField]
		protected int countAcceptedGimme;
		[SerializeField]
		protected string messageForTwitter;
		[SerializeField]
		protected string messageForLINE;
		
		/// <summary>
		/// Runs the inherited Init before any caller sets a property.
		/// </summary>
		public GuruguruRequestGimmeResponse()
		{
			Init();
		}
		
		public int CountAcceptedGimme
		{
			get {return countAcceptedGimme;}
			set {countAcceptedGimme = value;}
		}
		
		public string MessageForTwitter
		{
			get {return messageForTwitter;}
			set {messageForTwitter = value;}
		}
		
		public string MessageForLINE
		{
			get {return messageForLINE;}
			set {messageForLINE = value;}
		}
		
	}
}
