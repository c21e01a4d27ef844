/*
 * Declares no fields, so JSONSerialize loads nothing into it and saves an empty object.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class GuruguruConfig : JSONSerialize
	{
		public GuruguruConfig()
		{
			Init();
		}
	}
}
