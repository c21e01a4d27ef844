using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>One player of the battle's team.</summary>
	[Serializable]
	public class UserBattlePlayer : JSONSerialize
	{
		[SerializeField]
		protected int index;

		public UserBattlePlayer()
		{
			Init();
		}

		public int Index {
			get{ return index; }
			set{ index = value; }
		}

		/// <summary>Whether the player is still connected and playing.</summary>
		public bool Live { get; set; } = true;
	}
}
