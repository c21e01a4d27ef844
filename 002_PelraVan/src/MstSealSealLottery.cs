/*
 * Holds seal lottery master records parsed from JSON and finds them by SealLotteryId rather than
 * Id. The collection's LoadJson discards the current list, including its default entry, and adds
 * one record per element of the "data" array.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJSON;


namespace PelraVan
{
	[System.Serializable]
    public class MstSealSealLottery : PelraVan.Generate.MstSealSealLottery
	{
		public MstSealSealLottery (SimpleJSON.JSONNode json)
		{
			LoadJson (json);
		}

        public MstSealSealLottery ()
		{
        }

		public MstSealSealLottery(MstSealSealLottery src) :base(src)
		{
		}

		public override void Init ()
		{
		}
	}
	[System.Serializable]
    public class MstSealSealLotteryCollection : JSONSerialize
	{
		[SerializeField]
        private List<MstSealSealLottery> data = new List<MstSealSealLottery>(){new MstSealSealLottery()};
		
		public List<MstSealSealLottery> Data {
			get { return data; }
		}

		public MstSealSealLotteryCollection(){}

		public MstSealSealLottery this[int id] {
			get {
				// Find returns the first match, so when SealLotteryId values repeat, the later
				// records are never returned.
				var ret = data.Find (a => (a.SealLotteryId == id)) ;
				if (ret != null) {
					return ret;
				}
				// With no match, this falls back to whichever record is first in the list.
				return data[0];
			}
		}
		public override void LoadJson (JSONNode json)
		{
            var jsonArray = json["data"].AsArray;
            this.data = new List<MstSealSealLottery>();
            
            foreach(JSONClass n1 in jsonArray){
                this.data.Add(new MstSealSealLottery(n1));
            }
		}
	}


}
