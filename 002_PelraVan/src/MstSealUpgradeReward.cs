/*
 * Holds seal upgrade reward master records parsed from JSON, with a collection indexed by Id. The
 * collection starts with one default record. LoadJson swaps in a fresh list built from the "data"
 * array, so lookups made before and after loading resolve against different entries.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJSON;


namespace PelraVan
{
	[System.Serializable]
    public class MstSealUpgradeReward : PelraVan.Generate.MstSealUpgradeReward
	{
		public MstSealUpgradeReward (SimpleJSON.JSONNode json)
		{
			LoadJson (json);
		}

        public MstSealUpgradeReward ()
		{
        }

		public MstSealUpgradeReward(MstSealUpgradeReward src) :base(src)
		{
		}

		public override void Init ()
		{
		}
	}
	[System.Serializable]
    public class MstSealUpgradeRewardCollection : JSONSerialize
	{
		[SerializeField]
        private List<MstSealUpgradeReward> data = new List<MstSealUpgradeReward>(){new MstSealUpgradeReward()};
		
		public List<MstSealUpgradeReward> Data {
			get { return data; }
		}

		public MstSealUpgradeRewardCollection(){}

		public MstSealUpgradeReward this[int id] {
			get {
				var ret = data.Find (a => (a.Id == id)) ;
				if (ret != null) {
					return ret;
				}
				return data[0];
			}
		}
		public override void LoadJson (JSONNode json)
		{
            var jsonArray = json["data"].AsArray;
            this.data = new List<MstSealUpgradeReward>();
            
            // Each element is cast to JSONClass, so every item of the "data" array must be a JSON
            // object.
            foreach(JSONClass n1 in jsonArray){
                this.data.Add(new MstSealUpgradeReward(n1));
            }
		}
	}


}
