/*
 * Serializable request with a RequestParam and two separate int ids, topMonsterId and
 * bottomMonsterId.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterSetSupportUnitRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Both ids default to 0 when unset. Nothing here stops the same id from being put in both
		/// fields.
		/// </summary>
		[SerializeField]
		protected int topMonsterId;
		[SerializeField]
		protected int bottomMonsterId;

		public MonsterSetSupportUnitRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int TopMonsterId {
			get { return topMonsterId; }
			set { topMonsterId = value; }
		}
		public int BottomMonsterId {
			get { return bottomMonsterId; }
			set { bottomMonsterId = value; }
		}
		#endregion
	}
}
