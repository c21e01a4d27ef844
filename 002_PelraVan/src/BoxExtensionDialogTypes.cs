namespace PelraVan
{
	/// <summary>ダイアログボタン選択ボタン.
	/// </summary>
	public enum BoxExtensionDialogTypes
	{
		/// <summary>ショップ画面にて Boxの拡張をした場合.</summary>
		ShopBoxExtension,
	}
}
