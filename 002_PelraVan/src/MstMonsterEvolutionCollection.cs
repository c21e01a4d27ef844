/*
 * Holds the monster evolution master rows and answers which evolutions a player's monster can
 * take. Lookups by evolution id, by source monster, or by source, target and material set read
 * only the loaded list. findEveolution and each row's IsEvolusion, collectMaterialMonsters and
 * NotEnoughMaterial also check the player's items, coins and owned monsters held in UsrData.
 * Material monsters are looked up slot by slot through CollectByCharithma. Each call gets a list
 * of user monster ids that starts with the evolving monster and grows with every match.
 */
using System;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;
using System.Linq;

namespace PelraVan
{
	[Serializable]
	public class MstMonsterEvolutionCollection : JSONSerialize
	{
		[SerializeField]
		List<MstMonsterEvolutionData> data = new List<MstMonsterEvolutionData>(){new MstMonsterEvolutionData()};
		public List<MstMonsterEvolutionData> Data { get { return data; } }

		public MstMonsterEvolutionData this [int evolutionId] {
			get {
                var res = data.Find(a => { return a.EvolutionId == evolutionId; });
                if (res != null) return res;
				// No match gives null here rather than data[0], so callers must check for null.
				return null;
			}
		}
		/// <summary>
		/// Needs both the source MonsterId and the EvolutionId to match; the first such row wins,
		/// otherwise null.
		/// </summary>
		public MstMonsterEvolutionData this [int monsterId, int evolutionId] {
			get {
				var res = data.Find(a => { return (a.MonsterId == monsterId) && (a.EvolutionId == evolutionId); });
				if (res != null) return res;
				return null;
			}
		}
		public override void LoadJson(JSONNode json)
		{
			var a = ((JSONClass)json)["data"] as JSONArray;
			data = new List<MstMonsterEvolutionData>();
			foreach (JSONClass n in a) {
				data.Add(new MstMonsterEvolutionData(n));
			}
		}

		/// <summary>
		/// True when any row starts from the master monster behind this user monster id; items,
		/// coins and materials are not checked.
		/// </summary>
		public bool hasEvolution(int user_monster_id)
		{
			int mst_monster_id = UsrData.MonsterCollection [user_monster_id].MonsterId;
			return null != data.Find(a => { return a.MonsterId == mst_monster_id;});
		}

		/// <summary>
		/// Every row whose source is the user monster's master id, in list order;
		/// CollectEveolutionFromMaster does the same starting from a master id.
		/// </summary>
		public MstMonsterEvolutionData[] CollectEveolution(int user_monster_id)
		{
			int mst_monster_id = UsrData.MonsterCollection [user_monster_id].MonsterId;
			return data.Where(e =>{ 
				return e.MonsterId == mst_monster_id;
			}).ToArray();
		}
		public MstMonsterEvolutionData[] CollectEveolutionFromMaster(int mst_monster_id)
		{
			return data.Where(e =>{ 
				return e.MonsterId == mst_monster_id;
			}).ToArray();
		}

		/// <summary>
		/// Keeps the rows for this monster whose five item amounts and material monsters the player
		/// currently has; unlike IsEvolusion it does not look at level or coins.
		/// </summary>
		public MstMonsterEvolutionData[] findEveolution(int user_monster_id)
		{
			List<MstMonsterEvolutionData> r = new List<MstMonsterEvolutionData>();
			int mst_monster_id = UsrData.MonsterCollection [user_monster_id].MonsterId;
			foreach ( var e in data) {
				if (e.MonsterId != mst_monster_id) continue;
				// Each item slot compares ItemCollection[id].ItemNum with the slot's count, and
				// any shortfall skips the row.
				if ( UsrData.ItemCollection[e.ItemId_1].ItemNum < e.ItemCount_1) continue;
				if ( UsrData.ItemCollection[e.ItemId_2].ItemNum < e.ItemCount_2) continue;
				if ( UsrData.ItemCollection[e.ItemId_3].ItemNum < e.ItemCount_3) continue;
				if ( UsrData.ItemCollection[e.ItemId_4].ItemNum < e.ItemCount_4) continue;
				if ( UsrData.ItemCollection[e.ItemId_5].ItemNum < e.ItemCount_5) continue;
				List<KeyValuePair<int, int>> materialMonsters = new List<KeyValuePair<int, int>>()
				{
					new KeyValuePair<int, int>(e.MonsterId_1, e.MonsterCharisma_1),
					new KeyValuePair<int, int>(e.MonsterId_2, e.MonsterCharisma_2),
					new KeyValuePair<int, int>(e.MonsterId_3, e.MonsterCharisma_3),
					new KeyValuePair<int, int>(e.MonsterId_4, e.MonsterCharisma_4),
					new KeyValuePair<int, int>(e.MonsterId_5, e.MonsterCharisma_5),
				};
				bool result = true;
				// The excluded list starts with the evolving monster and gains each matched
				// monster's id, so later slots search with every earlier pick passed in.
				List<int> except_ids = new List<int>(){user_monster_id,};
				foreach( var m in materialMonsters ) {
					// A MonsterId of 0 marks an unused material slot.
					if (m.Key == 0) continue;
					UserMonsterData data = UsrData.MonsterCollection.CollectByCharithma(except_ids, m.Key, m.Value);
					// One unmatched slot rejects the whole row.
					if ( data == null ) { result = false; break;}
					except_ids.Add(data.UserMonsterId);
				}
				if (result == false) continue;
				r.Add(e);
			}
			return r.ToArray();
		}

		/// <summary>
		/// Finds the row going from src_id to dst_id whose non-zero material monster ids match
		/// material_ids in any order. For example, slots {101, 102} accept material_ids {102, 101}
		/// but not {101} or {101, 103}. Returns the first such row or null.
		/// </summary>
		internal MstMonsterEvolutionData Select (int src_id, int dst_id, int[] material_ids)
		{
			var value = data.Where(e =>{ 
				return e.MonsterId == src_id && e.EvolutionId == dst_id;
			}).ToArray();
			foreach (var item in value) {
				var s = item.MaterialMonsterID;
				// Lengths must agree first, since the test below only checks that each given id
				// appears somewhere in the row.
				if (s.Length != material_ids.Length) continue;
				bool check = true;

                foreach (var e in material_ids) {
                    if (Array.FindIndex(s, a => { return a == e; }) < 0) {
						check = false;
						break;
					}
				}
				if( !check ) continue;

				return item;
			}
			return null;
		}
	}

	[Serializable]
	public class MstMonsterEvolutionData : PelraVan.Generate.MstMonsterEvolutionData {
		public MstMonsterEvolutionData()
		{
		}
		public MstMonsterEvolutionData(JSONNode json)
		{
			LoadJson(json);
		}
		public override void Init()
		{
		}

		/// <summary>
		/// Checks in order that the row starts from this monster's master id, that the monster has
		/// reached LevelMax and that CoinTotal covers Gold. It then checks that all five item
		/// counts are held and that every used material slot finds a monster. The first failing
		/// check returns false.
		/// </summary>
		public bool IsEvolusion(int user_monster_id)
		{
            UserMonsterData user_monster_data = UsrData.MonsterCollection[user_monster_id];
			int mst_monster_id = user_monster_data.MonsterId;
			if ( this.MonsterId != mst_monster_id) return false;
			if ( user_monster_data.Level < user_monster_data.LevelMax ) return false;
			if ( UsrData.PlayerData.CoinTotal < this.Gold) return false;
            if (UsrData.ItemCollection[this.ItemId_1].ItemNum < this.ItemCount_1 ||
               UsrData.ItemCollection[this.ItemId_2].ItemNum < this.ItemCount_2 ||
               UsrData.ItemCollection[this.ItemId_3].ItemNum < this.ItemCount_3 ||
               UsrData.ItemCollection[this.ItemId_4].ItemNum < this.ItemCount_4 ||
               UsrData.ItemCollection[this.ItemId_5].ItemNum < this.ItemCount_5) return false;
			List<KeyValuePair<int, int>> materialMonsters = new List<KeyValuePair<int, int>>()
			{
				new KeyValuePair<int, int>(this.MonsterId_1, this.MonsterCharisma_1),
				new KeyValuePair<int, int>(this.MonsterId_2, this.MonsterCharisma_2),
				new KeyValuePair<int, int>(this.MonsterId_3, this.MonsterCharisma_3),
				new KeyValuePair<int, int>(this.MonsterId_4, this.MonsterCharisma_4),
				new KeyValuePair<int, int>(this.MonsterId_5, this.MonsterCharisma_5),
			};
			List<int> except_ids = new List<int>(){user_monster_id,};
			foreach( var m in materialMonsters ) {
				if (m.Key == 0) continue;
				UserMonsterData data = UsrData.MonsterCollection.CollectByCharithma(except_ids, m.Key, m.Value);
				if ( data == null ) return false;
                except_ids.Add(data.UserMonsterId);
			}
			return true;
		}

		/// <summary>
		/// Returns one entry per used material slot in slot order, holding the found user monster
		/// or null. Unlike IsEvolusion, a miss does not stop the search, and a miss adds no id to
		/// the excluded list.
		/// </summary>
		public UserMonsterData[] collectMaterialMonsters( int user_monster_id )
		{
            List<KeyValuePair<int, int>> materialMonsters = new List<KeyValuePair<int, int>>()
			{
				new KeyValuePair<int, int>(this.MonsterId_1, this.MonsterCharisma_1),
				new KeyValuePair<int, int>(this.MonsterId_2, this.MonsterCharisma_2),
				new KeyValuePair<int, int>(this.MonsterId_3, this.MonsterCharisma_3),
				new KeyValuePair<int, int>(this.MonsterId_4, this.MonsterCharisma_4),
				new KeyValuePair<int, int>(this.MonsterId_5, this.MonsterCharisma_5),
			};
			List<UserMonsterData> results = new List<UserMonsterData>();
			List<int> except_ids = new List<int>(){user_monster_id,};
			foreach( var m in materialMonsters ) {
				if (m.Key == 0) continue;
				UserMonsterData data = UsrData.MonsterCollection.CollectByCharithma(except_ids, m.Key, m.Value);
				if ( data != null ) {
                    results.Add(data);
					except_ids.Add(data.UserMonsterId);
				} else {
                    results.Add(null);
				}
			}
			return results.ToArray();
		}

		/// <summary>
		/// Reports every used item slot and material monster slot with a ready flag, met or not, so
		/// the caller gets the full requirement list. The value field is the item count for items
		/// and the charisma value for monsters.
		/// </summary>
		public void NotEnoughMaterial(int user_monster_id, out MaterialData[] items, out MaterialData[] monsters)
		{
			var itemres = new List<MaterialData>();
			var montres = new List<MaterialData>();
			List<KeyValuePair<int, int>> materialItems = new List<KeyValuePair<int, int>>()
			{
				new KeyValuePair<int, int>(this.ItemId_1, this.ItemCount_1),
				new KeyValuePair<int, int>(this.ItemId_2, this.ItemCount_2),
				new KeyValuePair<int, int>(this.ItemId_3, this.ItemCount_3),
				new KeyValuePair<int, int>(this.ItemId_4, this.ItemCount_4),
				new KeyValuePair<int, int>(this.ItemId_5, this.ItemCount_5),
			};
			foreach( var i in materialItems ) {
				if (i.Key == 0) continue;
				// For example, 3 held against a count of 5 gives a MaterialData with ready false
				// and value 5.
				if( UsrData.ItemCollection[i.Key].ItemNum < i.Value ) {
					itemres.Add(new MaterialData(i.Key, false, i.Value));
				} else {
					itemres.Add(new MaterialData(i.Key, true, i.Value));
				}
			}
			List<KeyValuePair<int, int>> materialMonsters = new List<KeyValuePair<int, int>>()
			{
				new KeyValuePair<int, int>(this.MonsterId_1, this.MonsterCharisma_1),
				new KeyValuePair<int, int>(this.MonsterId_2, this.MonsterCharisma_2),
				new KeyValuePair<int, int>(this.MonsterId_3, this.MonsterCharisma_3),
				new KeyValuePair<int, int>(this.MonsterId_4, this.MonsterCharisma_4),
				new KeyValuePair<int, int>(this.MonsterId_5, this.MonsterCharisma_5),
			};
			List<int> except_ids = new List<int>(){user_monster_id,};
			// Monster slots follow the same steps as collectMaterialMonsters: slot order, the same
			// growing excluded list, and no id added on a miss.
			foreach( var m in materialMonsters ) {
				if (m.Key == 0) continue;
				UserMonsterData data = UsrData.MonsterCollection.CollectByCharithma(except_ids, m.Key, m.Value);
				if ( data != null ) {
                    montres.Add(new MaterialData(m.Key, true, m.Value));
					except_ids.Add(data.UserMonsterId);
				}
				else {
					montres.Add(new MaterialData(m.Key, false, m.Value));
				}
			}
			items = itemres.ToArray();
			monsters = montres.ToArray();
		}

		/// <summary>
		/// Non-zero material monster ids in slot order, read from the base class's fields; slots
		/// 101, 0, 102, 0, 0 yield {101, 102}.
		/// </summary>
		public int[] MaterialMonsterID{
			get{
				var r = new List<int>();
				if (monsterId_1 != 0) r.Add(monsterId_1);
				if (monsterId_2 != 0) r.Add(monsterId_2);
				if (monsterId_3 != 0) r.Add(monsterId_3);
				if (monsterId_4 != 0) r.Add(monsterId_4);
				if (monsterId_5 != 0) r.Add(monsterId_5);
				return r.ToArray(); 
			}
		}

		/// <summary>
		/// One requirement entry: id is the item or master monster id, ready tells whether the
		/// player has it, and value is the required count or charisma.
		/// </summary>
		public struct MaterialData
		{
			public int id;
			public bool ready;
			public int value;
			public MaterialData(int id, bool ready, int value)
			{
				this.id = id;
				this.ready = ready;
				this.value = value;
			}
		}
	}
}
