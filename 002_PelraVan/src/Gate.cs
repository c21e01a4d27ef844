/*
 * A serializable JSON object with no fields of its own; construction runs Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class Gate : JSONSerialize
	{
		public Gate()
		{
			Init();
		}
	}
}
