/*
 * Runs a debug menu that opens or closes when three or more fingers are held on the screen for one
 * second. Update calls whichever handler _nowUpdate holds. ProcModeChangable adds up hold time and
 * toggles the menu. ProcModeUnchangeable then waits until every finger is lifted before switching
 * back. Setting NowMode shows the main GUI unless the mode is Hide, activates only the roots
 * registered for that mode, and tells the camera controller whether the debug menu is shown.
 */
using UnityEngine;
using System;
using PelraVan.User;

namespace PelraVan {
	[PelraVan.GUI.SceneName("DebugMenu")]
	public class DebugMenu : MonoBehaviour {

		#region enum端数
		/// <summary>
		/// Each value except Hide is meant to match a root entry in _modeRootObjects; a mode
		/// without one leaves every root inactive.
		/// </summary>
		public enum Mode {
			Hide,
			TopMenu,
			LogViewer,
			SceneSelect,
			ParamTuning,
			AcceptGimme,
			Battle,
			Book,
			Tutorial,
			BattleStability,
			BattleStatusSelect,
		} 
		#endregion

		#region クラス端数
		[System.Serializable]
		private class ModeRootObject {

			[SerializeField]
			private Mode _mode;
			[SerializeField]
			private GameObject _root;

			#region プロパティ端数
			public Mode Mode {
				get {
					return _mode;
				}
			}
			public GameObject Root {
				get {
					return _root;
				}
			} 
			#endregion
		}
		#endregion

		#region コンポーネント参照セット端数
		[SerializeField]
		private ModeRootObject[] _modeRootObjects;
		[SerializeField, DisappearAttachedField]
		private GameObject _mainGuiObject;
		[DisappearAttachedField]
		[SerializeField]
		private GameObject _headerRootObject;
		[SerializeField, DisappearAttachedField]
		private UILabel _debugVersionNumberLabel;
		[SerializeField, DisappearAttachedField]
		private UILabel _debugBuildNumberLabel;
		#endregion

		#region フィールド端数
		private Mode _nowMode;
		private Action _nowUpdate;
		private float _tapTime;
		#endregion

		#region プロパティ端数
		public Mode NowMode {
			get {
				return _nowMode;
			}

			// The side effects run on every assignment, even when the value does not change.
			set {
				_nowMode = value;
				SetMenuActive(value);
				Singleton<PelraVan.GUI.Root>.Instance.CameraController.DebugShown = value != Mode.Hide;
			}
		} 
		#endregion

		#region メソッド端数
		public void SetHeaderGuiActive(bool isActive){
			_headerRootObject.SetActive (isActive);
		}

		#region ボタン用端数
		public void OnBackButton(){
			NowMode = Mode.TopMenu;
		}
		public void OnBackBattleButton(){
			NowMode = Mode.Battle;
		} 
		#endregion

		private void Start ()
		{
			// Start hides the menu and arms the handler; until this runs, Update does nothing
			// because _nowUpdate is null.
			NowMode = Mode.Hide;

			// モード切替の状態遷移
			_nowUpdate = ProcModeChangable;

			_debugVersionNumberLabel.text = string.Format ("{0}.{1}", 3, 1);
			_debugBuildNumberLabel.text = string.Format ("{0}.{1}", 0, 929);
	
		}

		private void Update ()
		{
			if(_nowUpdate != null){
				_nowUpdate();
			}
		}

		

		private void SetMenuActive(Mode next)
		{
			_mainGuiObject.SetActive(next != Mode.Hide);

			// 各モードのルートオブジェクトのアクティブをセット
			foreach(ModeRootObject modeROot in _modeRootObjects){
				bool isActive = modeROot.Mode == next;
				modeROot.Root.SetActive( isActive );
			}
		}
		/// <summary>
		/// Returns the first root whose mode matches, or null if none does.
		/// </summary>
		public GameObject GetMenuObject(Mode mode){
			foreach(ModeRootObject modeROot in _modeRootObjects){
				if(modeROot.Mode == mode){
					return modeROot.Root;
				}
			}
			return null;
		}



		private void ProcModeChangable()
		{
			// The hold has to be continuous: lifting a finger at 0.8 s sets the timer back to
			// zero.
			if(Input.touchCount < 3)
			{
				// タッチしている指のカウントが 3 に満たないときはボタンタップのカウンタを零へ戻す
				_tapTime = 0.0f;
				return;
			}

			// 3 本指 にて、ボタンカウントを入力する
			_tapTime += Time.deltaTime;

			// ボタン押下時間内で入力が完了しなかったら処理を抜ける
			if(_tapTime < 1.0f)
			{
				return;
			}

			// モード切替を提供する
			ModeToggle();

			// モード切替可能な状態を終える
			_nowUpdate =ProcModeUnchangeable;
		}

		/// <summary>
		/// Waits for all fingers to lift, so one long hold toggles the menu only once.
		/// </summary>
		private void ProcModeUnchangeable()
		{
			// 間を空ける 
			if(Input.touchCount == 0) {
				_nowUpdate = ProcModeChangable;
			}
		}
		
		private void ModeToggle()
		{
			// From Hide it opens Battle when a StageController instance exists, otherwise TopMenu;
			// from any other mode it hides.
			NowMode = (NowMode == Mode.Hide) 
				? (StageController.ExistInstance ? Mode.Battle : Mode.TopMenu) : Mode.Hide;

			if(Singleton<ExInput>.ExistInstance){
			}
		}
	
		private bool InputCheck()
		{
			return (3 <= Input.touchCount);
		}
		#endregion
	}
}
