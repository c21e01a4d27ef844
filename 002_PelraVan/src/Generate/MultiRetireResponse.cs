/*
 * Carries one bool, result, exposed via Result. The constructor chains to the base and then calls
 * Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiRetireResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MultiRetireResponse()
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
