using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>A kind of heart the player holds: how many and the most that can be held.</summary>
	[Serializable]
	public class Heart : JSONSerialize
	{
		[SerializeField]
		protected int heartId;
		[SerializeField]
		protected int num;
		[SerializeField]
		protected int max;
		[SerializeField]
		protected int itemId;

		public Heart()
		{
			Init();
		}

		public Heart(int heartId, int num, int itemId)
		{
			this.heartId = heartId;
			this.num = num;
			this.itemId = itemId;
		}

		public int HeartId {
			get{ return heartId; }
			set{ heartId = value; }
		}

		public int Num {
			get{ return num; }
			set{ num = value; }
		}

		public int Max {
			get{ return max; }
			set{ max = value; }
		}

		public int ItemId {
			get{ return itemId; }
			set{ itemId = value; }
		}
	}
}
