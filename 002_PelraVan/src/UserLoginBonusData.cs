/*
 * Fieldless serializable JSONSerialize record; its parameterless constructor just calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserLoginBonusData : JSONSerialize
	{
		public UserLoginBonusData()
		{
			Init();
		}
	}
}
