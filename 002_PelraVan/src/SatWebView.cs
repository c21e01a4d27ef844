/*
 * Shows a native web view inside the dialog-managed WebviewGUI. LoadGUI must finish before ShowURL
 * or ShowFILE, because every show reads the GUI's footer to set the bottom margin. Each show
 * destroys the previous web view object and creates a new one. Close hides the view and unloads
 * the GUI, while CloseWithoutDestroy keeps the GUI loaded. Close and SetVisibility expect a web
 * view object from an earlier show.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;

using PelraVan.GUI;

namespace PelraVan
{
	public class SatWebView
	{
		WebviewGUI gui;
		WebViewObject webviewObject;
		public WebviewGUI WebviewGUI {
			get { return gui; }
		}

		/// <summary>
		/// WEBViewGUIをロード
		/// </summary>
		public IEnumerator LoadGUI ( Action callback = null)
		{
			yield return Singleton<Dialog>.Instance.Load<WebviewGUI>(gui =>
			{
				this.gui = gui;
				if ( callback != null ) callback();
			} );
		}
		
		/// <summary>
		/// WEBViewの表示を消す
		/// </summary>
		public void Close ( Action callback = null )
		{
			webviewObject.SetVisibility ( false ) ;
			Singleton<Dialog>.Instance.Close<WebviewGUI> ( () =>
			{
				// Unloading means the next display must call LoadGUI again.
				Singleton<Dialog>.Instance.UnLoad<WebviewGUI> ( null ) ; // 毎回表示の度にロードするようにするため
				if ( callback != null ) callback() ;
			}, 
			false ) ;
		}
		
		public void SetVisibility ( bool visibility )
		{
			webviewObject.SetVisibility ( visibility );
		}

		public void CloseWithoutDestroy( Action callback = null )
		{
			webviewObject.SetVisibility ( false );
			Singleton<Dialog>.Instance.Close<WebviewGUI>( () =>
			{
				if ( callback != null ) callback() ;
			},
			false ) ;
		}
		
		public void ShowURL ( string URL )
		{
			this.PrepareShow () ;
			this.webviewObject.LoadURL ( URL ) ;
		}

		public void ShowFILE(string filepath)
		{
			this.PrepareShow();
			string url = string.Empty;
			// By default the file is read from the Android asset folder.
			url = Path.Combine ( "file:///android_asset" , filepath );
			string basePath = MstData.bundleStorageDir + "/";
			// A copy of the file under the bundle storage directory is used instead of the asset
			// version.
			if ( File.Exists ( basePath + filepath ) )
			{
				url = "file://" + basePath + filepath;
			}
			this.webviewObject.LoadURL ( url );
		}
		public void Destroy()
		{
			// Nothing has been shown yet, so there is no object to remove.
			if(webviewObject == null)
			{return;}
			if(webviewObject.gameObject != null)
			{
				GameObject.Destroy(webviewObject.gameObject);
			}
		}
		void PrepareShow ()
		{
			// Removes any earlier web view so that only one exists at a time.
			this.Destroy();
			Singleton<Dialog>.Instance.Show<WebviewGUI> ( true ) ;
			
			GameObject WebGO = new GameObject( "WebViewObject" ) ;
			this.webviewObject = WebGO.AddComponent<WebViewObject>();
			this.webviewObject.Init ( null , false ) ;
			
			Rect SFRect = getScreenRect ( this.gui.StripeFooter );
			
			// ステージ上端のマージン
			int TopMargin = 0;
			
			// ステージ下端のマージン（下端のフッター部分にかぶらないように）
			int BottomMargin = ( int )SFRect.height;
			
			this.webviewObject.SetMargins ( 0 , TopMargin , 0 , BottomMargin );
			this.webviewObject.SetVisibility ( true ) ;
		}

		private static Rect getScreenRect ( UIWidget targetWidget )
		{
			Transform targetTransform = targetWidget.transform;
			var camera = UICamera.mainCamera;

			var screenPos = camera.WorldToScreenPoint ( targetTransform.position );
			var minX = screenPos.x;
			// Flips y so that the rect is measured from the top of the screen.
			var minY = Screen.height - screenPos.y;

			var widgetSize = new Vector3 ( targetWidget.width, targetWidget.height, 0f);
			var worldSize = camera.WorldToScreenPoint( targetTransform.TransformPoint( widgetSize ) );
			var w = worldSize.x - minX;
			// For example, with a screen height of 1920, a corner y of 200 and a far-corner y of
			// 300, minY is 1720 and h is 1720 − 1620 = 100.
			var h = minY - ( Screen.height - worldSize.y );

			return new Rect ( minX, minY, w, h );
		}
	}


}
