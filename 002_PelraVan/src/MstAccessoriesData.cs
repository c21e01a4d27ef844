using UnityEngine;

namespace PelraVan {
	[System.Serializable]
	public class MstAccessoriesData : PelraVan.Generate.MstAccessoriesData 
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public MstAccessoriesData()
		{
		}

		/// <summary>
		/// 指定付きのコンストラクタ
		/// </summary>
		public MstAccessoriesData( SimpleJSON.JSONNode json )
		{
			// Fills this record from the given node through LoadJson.
			this.LoadJson( json );
		}
		/// <summary>
		/// デフォルトコンストラクタのようなもの
		/// </summary>
		public override void Init()
		{
		}	
		
	}
}
