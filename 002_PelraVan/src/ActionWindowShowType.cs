namespace PelraVan
{
	/// <summary>
	/// アクションウィンドウの表示タイプ.
	/// </summary>
	public enum ActionWindowShowType : int
	{
		/// <summary>非表示.</summary>
		None = 0,
		/// <summary>選択開始前。</summary>
		BeforeSelect,
		/// <summary>選択開始中.</summary>
		NowSelect,
		/// <summary>選択終了.</summary>
		EndSelect,
		/// <summary>転倒時表示.</summary>
		Tumble,
		/// <summary>睡眠時表示.</summary>
		Sleep,
		/// <summary>麻痺時表示.</summary>
		Paralysis,
	};
}
