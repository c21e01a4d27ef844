/*
 * Serializable JSONSerialize record without fields; its constructor only calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserQuestNewData : JSONSerialize
	{
		public UserQuestNewData()
		{
			Init();
		}
	}
}
