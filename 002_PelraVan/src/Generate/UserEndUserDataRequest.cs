/*
 * A JSONSerialize data object whose only content is one RequestParam, read and written through the
 * RequestParam property.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserEndUserDataRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public UserEndUserDataRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get
			{
				return requestParam;
			}
			set
			{
				requestParam = value;
			}
		}
	}
}
