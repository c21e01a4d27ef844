/*
 * Serializable JSONSerialize type with no fields; its constructor calls Init once.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class SonarMonsterList : JSONSerialize
	{
		public SonarMonsterList()
		{
			Init();
		}
	}
}
