/*
 * Serializable JSONSerialize type with no members beyond a constructor calling Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class SharedMonster : JSONSerialize
	{
		public SharedMonster()
		{
			Init();
		}
	}
}
