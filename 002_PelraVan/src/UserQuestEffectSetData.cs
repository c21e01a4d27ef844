/*
 * Fieldless serializable JSONSerialize record; its constructor only runs Init once.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class UserQuestEffectSetData : JSONSerialize
	{
		public UserQuestEffectSetData()
		{
			Init();
		}
	}
}
