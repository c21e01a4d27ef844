/*
 * Controls the team replacement view. A header toggle picks one of two mode buttons, which hides
 * or shows the replacement root and reports the new state to the mode-change callback as false or
 * true. The OnTop, OnBottom and OnLeaderAndSub setters bind caller actions to their buttons. Start
 * wires the toggle and sets the starting state to hidden.
 */
using System;
using UnityEngine;
using PelraVan.Bundle;


namespace PelraVan.GUI
{
	/// <summary>
	/// 入れ替え画面制御クラス
	/// </summary>
	[BundleName("gui/team")]
	public class ReplacementGUI : MenuGUIBase
	{
		[SerializeField] private GameObject _replacementRoot;
		[SerializeField] private ToggleController _headerToggle;
		[SerializeField] private UIButton _topChange;
		[SerializeField] private UIButton _bottomChange;
		[SerializeField] private UIButton _readerAndSubChange;
		[SerializeField] private UIButton _activeModeButton;
		[SerializeField] private UIButton _inactiveModeButton;
		private System.Action<bool> _onModeChange;


		/// <summary>
		/// 上段変更ボタンを取得する
		/// </summary>
		public UIButton TopChange
		{
			get {
				return this._topChange;
			}
		}

		/// <summary>
		/// 下段変更ボタンを取得する
		/// </summary>
		public UIButton BottomChange
		{
			get {
				return this._bottomChange;
			}
		}

		public System.Action OnTop
		{
			set
			{
				// EventDelegate.Set replaces any existing onClick handlers, so assigning again
				// swaps the action rather than adding another.
				EventDelegate.Set(this._topChange.onClick, new EventDelegate.Callback(()=>{
					value();
				}));
			}
		}

		/// <summary>
		/// ボトムの設定を行う
		/// </summary>
		public System.Action OnBottom
		{
			set
			{
				EventDelegate.Set(this._bottomChange.onClick, new EventDelegate.Callback(()=>{
					value();
				}));
			}
		}

		/// <summary>
		/// リーダーとサブ変更の設定を行う
		/// </summary>
		public System.Action OnLeaderAndSub
		{
			set
			{
				EventDelegate.Set(this._readerAndSubChange.onClick, new EventDelegate.Callback(()=>{
					value();
				}));
			}
		}

		/// <summary>
		/// モード変更時の処理を設定する
		/// </summary>
		public System.Action<bool> OnModeChange
		{
			set {
				this._onModeChange = value;
			}
		}

		/// <summary>
		/// 入れ替え部を非表示にして
		/// トグルを初期状態に戻す
		/// </summary>
		public void ReplaceHide()
		{
			// The mode callback is invoked here with false whatever the prior state was.
			this._headerToggle.CurrentToggleIndex = 0;
			this._replacementRoot.SetActive( false );
			if (this._onModeChange != null) {
				this._onModeChange(false);
			}
		}

		private void Start () {
			this._headerToggle.OnToggle = delegate(GameObject now) {
				this.ModeChange(now);
			};
			// This runs after the toggle is wired, so the view starts hidden. The callback only
			// receives this if OnModeChange was set before Start.
			this.ModeChange(_activeModeButton.gameObject);
		}

		private void ModeChange(GameObject now) {
			// Any object other than the two mode buttons leaves both the view and the callback
			// untouched.
			if (now == this._activeModeButton.gameObject) {
				this._replacementRoot.SetActive( false );
				if (this._onModeChange != null) {
					this._onModeChange(false);
				}
			} else if (now == this._inactiveModeButton.gameObject) {
				this._replacementRoot.SetActive( true );
				if (this._onModeChange != null) {
					this._onModeChange(true);
				}
			}
		}
	}
}
