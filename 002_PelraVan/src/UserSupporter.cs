/*
 * Serializable record with no fields; its constructor only calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserSupporter : JSONSerialize
	{
		public UserSupporter()
		{
			Init();
		}
	}
}
