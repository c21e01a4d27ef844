namespace PelraVan
{
	/// <summary>フレンドステータス
	/// </summary>
	public enum FriendStatus
	{
		/// <summary>未取得状態</summary>
		None,
		/// <summary>フレンド</summary>
		Friend,
		/// <summary>フレンドリクエスト</summary>
		Request,
		/// <summary>承認待ち</summary>
		Pending,
	}
}
