/*
 * Model with one bool field, result, and a matching property. Init runs after the base
 * constructor.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuSetPlayerGenderResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MenuSetPlayerGenderResponse()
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
