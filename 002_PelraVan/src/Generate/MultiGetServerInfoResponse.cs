/*
 * Response model with one string field, photonHost, read and written through PhotonHost.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MultiGetServerInfoResponse : JSONSerialize
	{
		[SerializeField]
		protected string photonHost;

		public MultiGetServerInfoResponse()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public string PhotonHost {
			get { return photonHost; }
			set { photonHost = value; }
		}
		#endregion
	}
}
