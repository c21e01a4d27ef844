/*
 * Serializable JSONSerialize type with no fields of its own; constructing it calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class Seal : JSONSerialize
	{
		public Seal()
		{
			Init();
		}
	}
}
