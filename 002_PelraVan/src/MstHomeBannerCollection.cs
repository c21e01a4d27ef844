/*
 * Holds home banner entries read from a JSON "data" array and answers time-based queries against
 * UsrData.ServerTimeNow. Now returns the banners whose window covers that time, ordered by Oder,
 * then later start first, then list order. NextEvent gives the nearest pending start or running
 * end, so a caller knows when Now will next change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class MstHomeBannerCollection : JSONSerialize
	{
		//Data one missing banner will crash game!!!!
		[SerializeField]
		private List<MstHomeBannerData> data = new List<MstHomeBannerData>() { new MstHomeBannerData() };
		public List<MstHomeBannerData> Data
		{
			get { return data; }
		}

		public List<MstHomeBannerData> Now
		{
			get {
				var now = UsrData.ServerTimeNow;
				var homes = new List<MstHomeBannerData>();
				foreach (var d in data)
				{
					// The window is half-open: a banner shows from its StartDate up to, but not
					// including, its EndDate.
					if (d.StartDate <= now && d.EndDate > now)
					{
						homes.Add(d);
					}
				}


				var num = 1;
				foreach (var h in homes)
				{
					// Writes num onto the shared entries on each call; it records list order so
					// the last sort tiebreak keeps it, since List.Sort is not stable.
					h.num = num++;
				}

				homes.Sort((a,b)=>{
					var o = a.Oder - b.Oder;
					if(o==0)
					{
						// On equal Oder the later StartDate sorts first, e.g. a banner starting on
						// the 5th comes before one starting on the 1st.
						o = a.StartDate == b.StartDate ? 0 : (a.StartDate > b.StartDate ? -1 : 1);
					}
					if(o ==0)
					{
						o = a.num - b.num;
					}

					return o;
				});

				return homes;
			}
		}

		public DateTime NextEvent
		{
			get
			{
				var now = UsrData.ServerTimeNow;
				// Stays MaxValue when no banner is pending or showing.
				var next = DateTime.MaxValue;
				foreach (var d in data)
				{
					//The banner wait to show
					if (d.StartDate > now)
					{
						if (next > d.StartDate)
						{
							next = d.StartDate;
						}
					}
					//The banner is showing
					else if (d.EndDate > now)
					{
						if (next > d.EndDate)
						{
							next = d.EndDate;
						}
					}
				}
				return next;
			}
		}

		public MstHomeBannerData this[int id]
		{
			get { return data[id]; }
		}

		//******************************************************
		//Json
		public override void LoadJson(SimpleJSON.JSONNode json)
		{
			var array = json as SimpleJSON.JSONClass;
			var jsonArray = array["data"] as SimpleJSON.JSONArray;
			this.data = new List<MstHomeBannerData>();

			foreach (SimpleJSON.JSONClass data in jsonArray)
			{
				this.data.Add(new MstHomeBannerData(data));
			}
		}
	}
}
