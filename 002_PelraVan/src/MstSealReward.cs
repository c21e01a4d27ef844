/*
 * Holds seal reward master records parsed from JSON and looks them up by Id. The collection's
 * LoadJson rebuilds its list from the "data" array, one record per element, through the record's
 * JSON constructor.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJSON;


namespace PelraVan
{
	[System.Serializable]
    public class MstSealReward : PelraVan.Generate.MstSealReward
	{
		public MstSealReward (SimpleJSON.JSONNode json)
		{
			LoadJson (json);
		}

        public MstSealReward ()
		{
        }

		public MstSealReward(MstSealReward src) :base(src)
		{
		}

		public override void Init ()
		{
		}
	}
	[System.Serializable]
    public class MstSealRewardCollection : JSONSerialize
	{
		[SerializeField]
        private List<MstSealReward> data = new List<MstSealReward>(){new MstSealReward()};
		
		public List<MstSealReward> Data {
			get { return data; }
		}

		public MstSealRewardCollection(){}

		public MstSealReward this[int id] {
			get {
				var ret = data.Find (a => (a.Id == id)) ;
				if (ret != null) {
					return ret;
				}
				// An unknown id gets the first entry. With Ids 5 and 7 loaded, this[9] returns the
				// Id 5 record. An empty loaded array makes this line throw.
				return data[0];
			}
		}
		public override void LoadJson (JSONNode json)
		{
            var jsonArray = json["data"].AsArray;
            this.data = new List<MstSealReward>();
            
            foreach(JSONClass n1 in jsonArray){
                this.data.Add(new MstSealReward(n1));
            }
		}
	}


}
