/*
 * Serializable request pairing a RequestParam with an int autoLock. Both are protected fields
 * marked SerializeField so Unity's serializer includes them.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MenuSetAutoLockRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// autoLock is a bare int with no range check, and it stays 0 until assigned.
		/// </summary>
		[SerializeField]
		protected int autoLock;

		public MenuSetAutoLockRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int AutoLock {
			get { return autoLock; }
			set { autoLock = value; }
		}
		#endregion
	}
}
