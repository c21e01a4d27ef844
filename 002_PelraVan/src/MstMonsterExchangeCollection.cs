/*
 * Keeps the monster exchange master rows read from JSON and returns one by ExchangeId, falling
 * back to the first row when no id matches. The row type can also be built from rarity constant
 * data or from another exchange row. Both ways copy the gem values and gold and set the exchange
 * id to 0.
 */
using System;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan
{
	[Serializable]
	public class MstMonsterExchangeCollection : JSONSerialize
	{
		[SerializeField]
		List<MstMonsterExchangeData> data = new List<MstMonsterExchangeData>(){new MstMonsterExchangeData()};
		public List<MstMonsterExchangeData> Data { get { return data; } }

		public MstMonsterExchangeData this [int id] {
			get {
                var res = data.Find(a => { return a.ExchangeId == id; });
                if (res != null) return res;
				// The fallback relies on the list having at least one row, as the default list
				// does before LoadJson.
				return data[0];
			}
		}

		public override void LoadJson(JSONNode json)
		{
			var a = ((JSONClass)json)["data"] as JSONArray;
			data = new List<MstMonsterExchangeData>();
			foreach (JSONClass n in a) {
				data.Add(new MstMonsterExchangeData(n));
			}
		}
	}

	[Serializable]
	public class MstMonsterExchangeData : PelraVan.Generate.MstMonsterExchangeData
	{
		MstMonsterRarityConstantData mstMonsterRarityConstantData = null;
		MstMonsterExchangeData m_MonsterExchangeData = null;

		public MstMonsterExchangeData()
		{
		}
		public MstMonsterExchangeData(JSONNode json)
		{
			LoadJson(json);
		}

		/// <summary>
		/// Copies the platinum gem value, the five gem values, the gem gold and the gold from the
		/// rarity constants, giving a row whose exchangeId is 0.
		/// </summary>
		public MstMonsterExchangeData( MstMonsterRarityConstantData m ) {
			this.exchangeId = 0;
			this.exchangeGemValuePlatinum = m.ExchangeGemValuePlatinum;
			this.exchangeGemValue_1 = m.ExchangeGemValue_1;
			this.exchangeGemValue_2 = m.ExchangeGemValue_2;
			this.exchangeGemValue_3 = m.ExchangeGemValue_3;
			this.exchangeGemValue_4 = m.ExchangeGemValue_4;
			this.exchangeGemValue_5 = m.ExchangeGemValue_5;
			this.exchangeGemGold = m.ExchangeGemGold;
			this.exchangeGold = m.ExchangeGold;
		}

		/// <summary>
		/// Copies the same fields from another row but not its exchangeId, so the copy always has
		/// 0.
		/// </summary>
		public MstMonsterExchangeData( MstMonsterExchangeData m ) {
			this.exchangeId = 0;
			this.exchangeGemValuePlatinum = m.exchangeGemValuePlatinum;
			this.exchangeGemValue_1 = m.exchangeGemValue_1;
			this.exchangeGemValue_2 = m.exchangeGemValue_2;
			this.exchangeGemValue_3 = m.exchangeGemValue_3;
			this.exchangeGemValue_4 = m.exchangeGemValue_4;
			this.exchangeGemValue_5 = m.exchangeGemValue_5;
			this.exchangeGemGold = m.exchangeGemGold;
			this.exchangeGold = m.exchangeGold;
		}

		public override void Init()
		{
		}
		
	}
}
