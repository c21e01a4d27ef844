/*
 * The constructor calls Init, so every new Device starts initialised.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class Device : JSONSerialize
	{
		public Device()
		{
			Init();
		}
	}
}
