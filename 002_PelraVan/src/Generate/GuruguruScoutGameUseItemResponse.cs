/*
 * Response whose only field is a bool result, exposed through a pass-through property with no
 * other logic.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutGameUseItemResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;
		
		public GuruguruScoutGameUseItemResponse()
		{
			Init();
		}
		
		public bool Result
		{
			get {return result;}
			set {result = value;}
		}
			}
}
