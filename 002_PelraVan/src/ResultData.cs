using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class ResultData : JSONSerialize
	{
		public ResultData()
		{
			Init();
		}
	}
}
