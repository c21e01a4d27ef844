/*
 * Serializable request holding a RequestParam and an int gender, each exposed by a plain get/set
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuSetPlayerGenderRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Any int is accepted as given, and an unset value stays at the C# default of 0.
		/// </summary>
		[SerializeField]
		protected int gender;

		public MenuSetPlayerGenderRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int Gender {
			get { return gender; }
			set { gender = value; }
		}
		#endregion
	}
}
