using UnityEngine;

namespace PelraVan {
	public class MstBattleConstantData : PelraVan.Generate.MstBattleConstantData
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public MstBattleConstantData()
		{
		}
		
		/// <summary>
		/// 指定付きのコンストラクタ
		/// </summary>
		public MstBattleConstantData( SimpleJSON.JSONNode json )
		{
			// Fills the fields from the given JSON node.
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
