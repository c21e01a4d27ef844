/*
 * Wraps one serialized bool, result, behind Result. The constructor runs the base constructor and
 * then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiContinueResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MultiContinueResponse()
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
