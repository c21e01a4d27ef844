/*
 * Response model with one serialized int, totalGold, exposed through TotalGold.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterExchangeGoldResponse : JSONSerialize
	{
		[SerializeField]
		protected int totalGold;

		public MonsterExchangeGoldResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public int TotalGold {
			get { return totalGold; }
			set { totalGold = value; }
		}
		#endregion
	}
}
