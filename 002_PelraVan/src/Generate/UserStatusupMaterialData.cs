#pragma warning disable CS1591

namespace PelraVan.Generate
{
	using System;



	[System.Serializable]
	public class UserStatusupMaterialData : JSONSerialize
	{
		[UnityEngine.SerializeField]
		protected int userMaterialId;
		[UnityEngine.SerializeField]
		protected int itemId;
		/// <summary>
		/// Stored as a DateTime with no text conversion callback, unlike the start date in
		/// UserQuestReservationData.
		/// </summary>
		[UnityEngine.SerializeField]
		protected System.DateTime obtainDate;
		/// <summary>
		/// Held as an int, not a bool, so any value can be stored.
		/// </summary>
		[UnityEngine.SerializeField]
		protected int confirmed;



		public UserStatusupMaterialData() : base()
		{
			Init();
		}


		public int UserMaterialId
		{
			get{ return userMaterialId;}
			set{ userMaterialId = value;}
		}
		public int ItemId
		{
			get{ return itemId;}
			set{ itemId = value;}
		}
		public System.DateTime ObtainDate
		{
			get{ return obtainDate;}
			set{ obtainDate = value;}
		}
		public int Confirmed
		{
			get{ return confirmed;}
			set{ confirmed = value;}
		}
	}
}
#pragma warning restore CS1591
