/*
 * Serializable JSONSerialize type declaring no fields; its constructor only calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class SecretBook : JSONSerialize
	{
		public SecretBook()
		{
			Init();
		}
	}
}
