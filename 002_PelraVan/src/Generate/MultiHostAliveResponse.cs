/*
 * Holds one bool, result, behind Result. The constructor calls the base and then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiHostAliveResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MultiHostAliveResponse()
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
