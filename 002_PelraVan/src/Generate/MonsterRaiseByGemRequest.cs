/*
 * Serializable request carrying a RequestParam, a user monster id and five int gem counts, one
 * field per kind. Every field has a matching property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRaiseByGemRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int userMonsterId;
		/// <summary>
		/// All five counts start at 0. No sign or range check is applied, so negative or very large
		/// values are stored as given.
		/// </summary>
		[SerializeField]
		protected int fireGem;
		[SerializeField]
		protected int woterGem;
		[SerializeField]
		protected int forestGem;
		[SerializeField]
		protected int lightGem;
		[SerializeField]
		protected int darkGem;

		public MonsterRaiseByGemRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int UserMonsterId {
			get { return userMonsterId; }
			set { userMonsterId = value; }
		}
		public int FireGem {
			get { return fireGem; }
			set { fireGem = value; }
		}
		public int WoterGem {
			get { return woterGem; }
			set { woterGem = value; }
		}
		public int ForestGem {
			get { return forestGem; }
			set { forestGem = value; }
		}
		public int LightGem {
			get { return lightGem; }
			set { lightGem = value; }
		}
		public int DarkGem {
			get { return darkGem; }
			set { darkGem = value; }
		}
		#endregion
	}
}
