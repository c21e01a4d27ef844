/*
 * Serializable request carrying a RequestParam and a string name, each with a pass-through
 * property.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuSetPlayerNameRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// The setter stores whatever string it gets, including null or empty, without trimming or
		/// a length check.
		/// </summary>
		[SerializeField]
		protected string name;

		public MenuSetPlayerNameRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public string Name {
			get { return name; }
			set { name = value; }
		}
		#endregion
	}
}
