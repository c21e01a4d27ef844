/*
 * Carries no fields, so loading ignores every key and saving writes an empty object.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class LastSealGeneratedInfo : JSONSerialize
	{
		public LastSealGeneratedInfo()
		{
			Init();
		}
	}
}
