/*
 * Holds the effect list typed as UserQuestEffectData. It does not derive from JSONSerialize, and
 * its empty constructor runs no Init.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
	public class QuestEffectsResponse2
	{
		[SerializeField]
		protected UserQuestEffectData[] effectList;

		public QuestEffectsResponse2()
		{
		}
		public UserQuestEffectData[] EffectList
		{
			get { return effectList; }
			set { effectList = value; }
		}
	}
}
