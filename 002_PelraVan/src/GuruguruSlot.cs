/*
 * Has no members of its own, so its JSON form is an empty object.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class GuruguruSlot : JSONSerialize
	{
		public GuruguruSlot()
		{
			Init();
		}
	}
}
