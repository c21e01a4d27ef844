/*
 * Wraps one serialized bool, result, behind the Result property. The constructor calls the base
 * and then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuSetPlayerNameResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MenuSetPlayerNameResponse()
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
