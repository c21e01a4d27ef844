/*
 * Serializable description of one gacha offer: draw prices in crystals and gacha gems, flags for a
 * free daily draw and ten-draw pulls, two balloon flag and text pairs, banner image names and an
 * end time. Every member but EndDate is a plain get/set over its field; EndDate keeps the time as
 * text and converts it on each access.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>A crystal gacha on offer: its prices, balloons, banners and end.</summary>
	[Serializable]
	public class UserGachaData : JSONSerialize
	{
		[SerializeField]
		protected int price;
		[SerializeField]
		protected int gachaGemPrice;
		[SerializeField]
		protected bool dailyFree;
		[SerializeField]
		protected bool continuousEnable;
		[SerializeField]
		protected bool balloonSingleEnable;
		[SerializeField]
		protected string balloonSingleText;
		[SerializeField]
		protected bool balloonEnable;
		[SerializeField]
		protected string balloonText;
		[SerializeField]
		protected string[] banner = new string[0];
		/// <summary>
		/// The default text parses to DateTime.MinValue, so an offer whose end was never set reads
		/// as ending at the minimum date.
		/// </summary>
		[SerializeField]
		protected string endDate = "0001-01-01 00:00:00";

		public UserGachaData()
		{
			Init();
		}

		/// <summary>Crystals for one draw.</summary>
		public int Price {
			get{ return price; }
			set{ price = value; }
		}
		/// <summary>Gacha gems for one draw.</summary>
		public int GachaGemPrice {
			get{ return gachaGemPrice; }
			set{ gachaGemPrice = value; }
		}
		/// <summary>The day's first single draw is free.</summary>
		public bool DailyFree {
			get{ return dailyFree; }
			set{ dailyFree = value; }
		}
		/// <summary>Ten draws at once are offered.</summary>
		public bool ContinuousEnable {
			get{ return continuousEnable; }
			set{ continuousEnable = value; }
		}
		public bool BalloonSingleEnable {
			get{ return balloonSingleEnable; }
			set{ balloonSingleEnable = value; }
		}
		public string BalloonSingleText {
			get{ return balloonSingleText; }
			set{ balloonSingleText = value; }
		}
		public bool BalloonEnable {
			get{ return balloonEnable; }
			set{ balloonEnable = value; }
		}
		public string BalloonText {
			get{ return balloonText; }
			set{ balloonText = value; }
		}
		/// <summary>The banners' images.</summary>
		public string[] Banner {
			get{ return banner; }
			set{ banner = value; }
		}
		public DateTime EndDate {
			// Parses on every read; a null or malformed endDate makes DateTime.Parse throw instead
			// of giving a default.
			get{ return DateTime.Parse(endDate); }
			// Stores whole seconds only: milliseconds and the DateTime's Kind are dropped, so a
			// value read back can differ from the one set.
			set{ endDate = value.ToString("yyyy-MM-dd HH:mm:ss"); }
		}
	}
}
