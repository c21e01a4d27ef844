/*
 * Declares no fields, so JSONSerialize reads nothing into it and writes an empty object.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class Location : JSONSerialize
	{
		public Location()
		{
			Init();
		}
	}
}
