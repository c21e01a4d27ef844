/*
 * Builds a small HTML page whose form posts to the refund URL from the GUI settings data and
 * submits itself on load. The page is handed to PostWebViewUtil under one fixed file name, and
 * DestroyPostRefund removes that same name.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// 返金ページを表示用のユーティリティクラス
	/// </summary>
	public class RefundWebViewUtil 
	{
		// POST値を疑似的に持たせるためのダミーフォームのHTML
		private static string dummyform = "<html><head><title></title></head><body onLoad=\"document.F.submit();\"><form name=\"F\" action=\"{返金URL}\" method=\"POST\"><input type=\"hidden\" name=\"tagname\" value=\"{0}\"><input type=\"hidden\" name=\"k\" value=\"{1}\"></form></body></html>";
		
		// ダミー HTML名
		private	static string dummyhtmlname = "/tmpsrc.html";
		
		/// <summary>
		/// ポスト返金ページを作成
		/// </summary>
		public static string CreatePostRefund ()
		{
			// Only the URL placeholder is replaced here; the rest of the form text is passed on as
			// written.
			string html = dummyform.Replace ( "{返金URL}", MstData.GUISettingsData.RefundUrl );
			return PostWebViewUtil.CreatePost ( html, dummyhtmlname );
		}

		/// <summary>
		/// ポスト返金ページを削除
		/// </summary>
		public static void DestroyPostRefund ()
		{
			// Uses the same file name as CreatePostRefund, so the two calls act on one page.
			PostWebViewUtil.DestroyPost ( dummyhtmlname );
		}
	}
}
