/*
 * Carries one bool, result, through Result. The constructor chains to the base and then calls
 * Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiForceRetireResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MultiForceRetireResponse()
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
