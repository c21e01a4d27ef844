/*
 * Carries nothing but a RequestParam; the parameterless constructor calls the inherited Init, and
 * [SerializeField] lets Unity serialize the protected requestParam field.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request of friend/acceptAll.
	/// </summary>
	[Serializable]
	public class FriendAcceptAllRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public FriendAcceptAllRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}
	}
}
