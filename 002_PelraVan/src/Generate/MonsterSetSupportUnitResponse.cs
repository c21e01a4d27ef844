/*
 * Serializable model with one bool, result, exposed through Result. The constructor calls the base
 * and then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterSetSupportUnitResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MonsterSetSupportUnitResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public bool Result {
			get { return result; }
			set { result = value; }
		}
		#endregion
	}
}
