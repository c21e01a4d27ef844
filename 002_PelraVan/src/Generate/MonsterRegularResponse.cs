/*
 * Holds a single bool, result, read and written via Result. The constructor chains to the base and
 * then calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterRegularResponse : JSONSerialize
	{
		[SerializeField]
		protected bool result;

		public MonsterRegularResponse()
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
