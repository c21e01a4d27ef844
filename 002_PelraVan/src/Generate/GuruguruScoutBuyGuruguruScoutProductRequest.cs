/*
 * Serializable request with the common RequestParam, a product id and a product count, each kept
 * in a protected field behind a pass-through property.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
	[Serializable]
	public class GuruguruScoutBuyGuruguruScoutProductRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int productId;
		/// <summary>
		/// Nothing here ties productNum to productId or keeps it positive.
		/// </summary>
		[SerializeField]
		protected int productNum;
		
	 	public GuruguruScoutBuyGuruguruScoutProductRequest()
		{
			Init();
		}

		public RequestParam RequestParam
		{
			get { return requestParam; }
			set { requestParam = value; }
		}
		
		public int ProductId
		{
			get {return productId;}
			set {productId = value;}
		}
		
		public int ProductNum
		{
			get {return productNum;}
			set {productNum = value;}
		}

	}
}
