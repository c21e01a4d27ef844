/*
 * Serializable model for a partner bonus: a given Heart, a UserMonsterData, and the time and Heart
 * of the next bonus. Only the last two have field defaults.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class HomePartnerBonusResponse : JSONSerialize
	{
		[SerializeField]
		protected Heart givenHeart;
		[SerializeField]
		protected UserMonsterData userMonster;
		[SerializeField]
		protected string nextBonusAt = "2017-02-22T13:00:00+09:00";
		[SerializeField]
		protected Heart nextBonus = new PelraVan.Heart(1,5,95001);

		public HomePartnerBonusResponse()
			:base()
		{
			// Field initializers run before any constructor body, so Init already sees the default
			// nextBonusAt text and nextBonus Heart.
			Init();
		}

        #region Serializeプロパティ
		/// <summary>
		/// The getter parses the stored text with DateTime.Parse and throws FormatException on text
		/// it cannot read. The setter stores value.ToString(), which uses the current culture's
		/// default format.
		/// </summary>
		public DateTime NextBonusAt {
			get { return DateTime.Parse(nextBonusAt); }
			set { nextBonusAt = value.ToString(); }
		}
		public Heart NextBonus {
			get { return nextBonus; }
			set { nextBonus = value; }
		}
		public Heart GivenHeart {
			get { return givenHeart; }
			set { givenHeart = value; }
		}
		public UserMonsterData UserMonster {
			get { return userMonster; }
			set { userMonster = value; }
		}
		#endregion
	}
}
