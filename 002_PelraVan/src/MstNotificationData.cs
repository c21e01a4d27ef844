using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstNotificationData : Generate.MstNotificationData
	{// カスタム
		/// <summary>
		/// Parameterless form for serialization and JsonUtility.
		/// </summary>
		public MstNotificationData(){}
		public MstNotificationData(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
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
