/*
 * Abstract Unity component base for dialogs: subclasses must implement showing at a given depth,
 * closing one or all dialogs with an optional completion callback, and reporting counts and
 * depths. The base class toggles visibility by activating the GameObject, only logs on back press,
 * and ignores sorting order.
 */
using UnityEngine;
using System;

namespace PelraVan.GUI.Dialog
{
	public abstract class Base : MonoBehaviour
	{
		/// <summary>
		/// 画面の表示/非表示を制御する(SetActive(isVisible)のラッパー)
		/// </summary>
		/// <param name="isVisible">表示flag</param>
		public virtual void SetVisible( bool isVisible )
		{
			gameObject.SetActive( isVisible );
		}

		/// <summary>
		/// ダイアログを表示する
		/// </summary>
		public abstract void Show(int nextForegroundDepth);

		public virtual void BackButtonEvent()
		{
			// Logs the object's name so a dialog that never overrides this handler can be spotted.
			Debug.Log( string.Format( "[{0}] バックボタン押下時イベント未実装", name ) );
		}
		/// <summary>
		/// ダイアログをクローズする
		/// </summary>
		/// <param name="callback">クローズ完了後に呼ばれるコールバック</param>
		public abstract void Close( Action callback = null );

		/// <summary>
		/// 全ダイアログを閉じる
		/// </summary>
		/// <param name="callback">クローズ完了後に呼ばれるコールバック</param>
		public abstract void AllClose( Action callback = null );
		
		public abstract int ActiveCount	{ get; } // ダイアログ個数

		public abstract int ForegroundDepth { get; } // 前面用の、子を含めた表示深度最大値
		public abstract int BackgroundDepth { get; } // 背面用の、子を含めた表示深度最大値
		
		/// <summary>
		/// By default the given order is discarded, so SortingOrder keeps reporting 0 unless a
		/// subclass overrides both members.
		/// </summary>
		public virtual void SetSortingOrder(int nowSortingOrder) { }
		public virtual int SortingOrder => 0;
	}
}
