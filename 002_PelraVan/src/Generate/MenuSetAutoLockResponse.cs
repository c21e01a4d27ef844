/*
 * Carries a single serialized bool through the Result property. The constructor calls the base
 * constructor and then Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuSetAutoLockResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MenuSetAutoLockResponse()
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
