/*
 * Writes a redirect HTML page built from a caller's template into persistentDataPath/HTML and
 * returns a file URL to it; DestroyPost later removes that file, so both calls need the same file
 * name.
 */
using UnityEngine;

namespace PelraVan
{
public class PostWebViewUtil {
	//NativeとBrigdeをすり変える
	
	
	//POSTすることでリダイレクトするHTMLを制作する(専用)
	public static string CreatePost(string dummyform, string dummyhtmlname) {

		// dummyform is a string.Format template: {0} receives NativeTagName and {1} BridgeHash.
		var NativeTag = SystemData.NativeTagName;
		var BridgeTag = SystemData.BridgeHash;
		
		//リダイレクトを行うhtml
		var CompleteContents = string.Format(dummyform,NativeTag, BridgeTag);
		
		//HTML保存の為のフォルダを作成
		var Dir = Application.persistentDataPath + "/HTML";
		if (!System.IO.Directory.Exists(Dir)) {
			System.IO.Directory.CreateDirectory(Dir);
		}
		
		//HTMLを保存
		var HTMLPath = Dir + dummyhtmlname;
		// dummyhtmlname is appended with no separator, so it must begin with one, e.g.
		// "/post.html".
		using (System.IO.StreamWriter sw = new System.IO.StreamWriter( HTMLPath )) {
			sw.Write (CompleteContents);
		}
		Debug.Log(HTMLPath);
		
		//HTMLのURLを返す
		var html = "file://" + HTMLPath.Replace(" ", "%20");
		Debug.Log (html);
		return html;
	}

	//Post作成用dummyの削除
	public static void DestroyPost(string dummyhtmlname){
		var Dir = Application.persistentDataPath + "/HTML";
		if (!System.IO.Directory.Exists(Dir)) {
			return;
		}
		var HTMLPath = Dir + dummyhtmlname;
		if (!System.IO.File.Exists (HTMLPath)) {
			return;
		}
		System.IO.File.Delete (HTMLPath);
	}
}
}
