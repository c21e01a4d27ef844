using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstOfferData : Generate.MstOfferData
	{// カスタム

		public MstOfferData(){}
		public MstOfferData(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}
		/// <summary>
		/// Copies through the base class's copy constructor.
		/// </summary>
		public MstOfferData(MstOfferData src)
			:base(src)
		{	
		}
		/// <summary>
		/// 初期化。
		/// カスタムコードはココに。
		/// </summary>
		public override void Init()
		{
		}
	}
}
