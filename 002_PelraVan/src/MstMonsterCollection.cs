/*
 * Holds monster entries read from a JSON "data" array and finds them by MonsterId or
 * MonsterBaseId. A lookup that matches nothing returns the first entry instead of null, so the
 * list must hold at least one entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class MstMonsterCollection : JSONSerialize
	{
		//Data one missing monster will crash game!!!!
		[SerializeField]
		private List<MstMonsterData> data = new List<MstMonsterData>() { new MstMonsterData() };
		public List<MstMonsterData> Data
		{
			get { return data; }
		}

        /// <summary>
        /// Static, so every collection returns this same default-constructed instance for id 0.
        /// </summary>
        static private MstMonsterData cost0monster = new MstMonsterData();
		public MstMonsterData this[int id]
		{
			get
			{
                // Id 0 skips the search, even when an entry has MonsterId 0.
                if (id == 0)
                {
                    return cost0monster;
                }
                var monster = data.Find(a => (a.MonsterId == id));
                if (monster != null)
                {
                    return monster;
                }
				return data[0];
			}
		}

		//******************************************************
		//Json
		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			var array = json as SimpleJSON.JSONClass;
			var jsonArray = array["data"] as SimpleJSON.JSONArray;
			// An empty JSON array leaves the list empty, and the data[0] fallbacks then throw.
			this.data = new List<MstMonsterData>();

			foreach (SimpleJSON.JSONClass data in jsonArray)
			{
				this.data.Add(new MstMonsterData(data));
			}
		}

        public MstMonsterData FindByBaseId(int baseId)
        {
			var monster = data.Find(a => (a.MonsterBaseId == baseId));
			if (monster != null)
			{
				return monster;
			}
            // Same fallback as the indexer: an unknown base id yields the first entry.
            return data[0];
        }
    }
}
