using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// Request to mark the tutorial as done (debug).
	/// </summary>
	[Serializable]
	public class SkipTutorialRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;

		public SkipTutorialRequest()
		{
			Init();
		}

		public RequestParam RequestParam {
			get{ return requestParam; }
			set{ requestParam = value; }
		}
	}
}
