/*
 * Response whose one int field, gachaGem, is read and written through a pass-through property with
 * no checks.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameShareResponse : JSONSerialize
	{
		[SerializeField]
		protected int gachaGem;
		
		public GuruguruScoutGameShareResponse()
		{
			Init();
		}
		
		public int GachaGem
		{
			get {return gachaGem;}
			set {gachaGem = value;}
		}
			}
}
