/*
 * Serializable response with seven int fields: a platinum value, five numbered values and a total
 * gold count. Each field is mirrored by a property of the same name.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterExchangeGemResponse : JSONSerialize
	{
		[SerializeField]
		protected int exchangeGemValuePlatinum;
		/// <summary>
		/// The five numbered values are separate fields rather than an array. Code that needs all
		/// of them must read each property by name, and a sixth value would need a new field and
		/// property.
		/// </summary>
		[SerializeField]
		protected int exchangeGemValue_1;
		[SerializeField]
		protected int exchangeGemValue_2;
		[SerializeField]
		protected int exchangeGemValue_3;
		[SerializeField]
		protected int exchangeGemValue_4;
		[SerializeField]
		protected int exchangeGemValue_5;
		[SerializeField]
		protected int totalGold;

		public MonsterExchangeGemResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public int ExchangeGemValuePlatinum {
			get { return exchangeGemValuePlatinum; }
			set { exchangeGemValuePlatinum = value; }
		}
		public int ExchangeGemValue_1 {
			get { return exchangeGemValue_1; }
			set { exchangeGemValue_1 = value; }
		}
		public int ExchangeGemValue_2 {
			get { return exchangeGemValue_2; }
			set { exchangeGemValue_2 = value; }
		}
		public int ExchangeGemValue_3 {
			get { return exchangeGemValue_3; }
			set { exchangeGemValue_3 = value; }
		}
		public int ExchangeGemValue_4 {
			get { return exchangeGemValue_4; }
			set { exchangeGemValue_4 = value; }
		}
		public int ExchangeGemValue_5 {
			get { return exchangeGemValue_5; }
			set { exchangeGemValue_5 = value; }
		}
		public int TotalGold {
			get { return totalGold; }
			set { totalGold = value; }
		}
		#endregion
	}
}
