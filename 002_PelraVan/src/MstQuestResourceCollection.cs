/*
 * Holds quest resource entries loaded from JSON and finds them by background resource id. Ids
 * starting with "btbg_" or "bgp_" skip the list and get a new entry whose resource id and prefab
 * name both equal the id.
 */
using System;
using System.Collections.Generic;
using SimpleJSON;

namespace PelraVan
{
	[Serializable]
	public class MstQuestResourceCollection : JSONSerialize
	{
		#pragma warning disable 0649
		[UnityEngine.SerializeField]
		private List<MstQuestResource> data = new List<MstQuestResource>() { new MstQuestResource() };
		#pragma warning restore 0649

		public MstQuestResourceCollection ()
		{

		}

		public List<MstQuestResource> Data {
			get {
				return this.data;
			}
		}

		public MstQuestResource this[string id] {
			get {
				// An IndexOf result of 0 means a prefix match; a null id throws here.
				if( 0 == id.IndexOf("btbg_") || 0 == id.IndexOf("bgp_") ){
					return new MstQuestResource()
					{
						BgResourceId = id,
						PrefabName = id,
					};
				}else{
					// Only the first entry with a matching id is returned.
					var obj = this.data.Find( (a)=>{ return a.BgResourceId == id; } );
					if(null != obj){
						return obj;
					}
				}
				// Reached only when no entry matches the id.
				return null;
			}
		}

		public override void LoadJson (JSONNode json)
		{
			var dataArray = json.AsObject["data"].AsArray;
			// A new list is built, so earlier entries, including the default blank one, are
			// dropped.
			this.data = new List<MstQuestResource> ();
			foreach (JSONClass i in dataArray) {
				this.data.Add (new MstQuestResource (i));
			}
		}
	}
}
