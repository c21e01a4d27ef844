/*
 * Serializable record holding only a quest base id, the key that UserQuestEffectCollection's
 * indexer matches on.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>An effect running on a quest.</summary>
	[Serializable]
	public class UserQuestEffectData : JSONSerialize
	{
		[SerializeField]
		protected int questBaseId;

		public UserQuestEffectData()
		{
			Init();
		}

		public int QuestBaseId {
			get{ return questBaseId; }
			set{ questBaseId = value; }
		}
	}
}
