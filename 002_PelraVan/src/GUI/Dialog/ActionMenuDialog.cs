/*
 * Battle action menu dialog that meets the dialog base class's interface mostly by delegating to
 * the single UIPanel on its own object. ShowSetup stores a Param bundle of unit, icon and
 * callbacks, toggles a marker for online battles, and shows the back button when asked. Close runs
 * the stored close callback, then the caller's. Both the back button and the base class's back
 * event reach BackButtonFunc through OnClickCancelButton.
 */
namespace PelraVan.GUI.Dialog
{
	using UnityEngine;
	using System;
	using PelraVan.Battle;

	[BundleNameAttribute("gui/battle/scenes")]
	public class ActionMenuDialog : Base
	{
		// 画像リソースのためのレイヤ
		private int unitIconLayer;

		private PelraVan.GUI.Common.ButtonParam[] _buttons;
		private string _titleText;
		private Param _param;

		[SerializeField]
		private GameObject container;
		
		[SerializeField]
		private GameObject multiMark;

		[SerializeField]
		private UIButton _backButton;

		public void Setup()
		{
			if ( _backButton==null ){
				return;
			}
			
			EventDelegate.Set(_backButton.onClick, () => {
				OnClickCancelButton();
			});
		}

		public Action BackButtonFunc { get; set; }

		public void ShowSetup(Param param)
		{
			_param = param;

			// Online, the marker shows only when the unit's IsMyUnit is false; offline it stays
			// hidden.
			if( BattleStage.IsOnline == true ) multiMark.SetActive(_param.Unit.IsMyUnit == false);
			else multiMark.SetActive(false);

			_backButton.gameObject.SetActive(_param.ShowBackButton);
		}

		public override void Show(int nextForegroundDepth)
		{
		}

		public override void Close(Action callback = null)
		{
			// _param is set only by ShowSetup, so Close needs ShowSetup to have run first.
			if (   _param.Close != null ){
				_param.Close.Invoke();
			}
			

			if ( callback != null ){
				callback();
			}
		}

		public override void AllClose(Action callback = null)
		{
			Close(callback);
		}

		public override int ActiveCount
		{
			// Reports 1 when this object is active itself, else 0; parent state is ignored.
			get { return gameObject.activeSelf?1:0; }
		}
		public override void SetSortingOrder(int nowSortingOrder)
		{
			mainPanel.sortingOrder = nowSortingOrder;
		}

		public override int ForegroundDepth
		{
			get { return mainPanel.depth; }
		}

		public override int BackgroundDepth
		{
			get { return mainPanel.depth; }
		}

		public override int SortingOrder
		{
			get { return mainPanel.sortingOrder; }
		}

		/// <summary>
		/// Fetched on each access; foreground and background depth both read this panel's single
		/// depth.
		/// </summary>
		UIPanel mainPanel { get { return GetComponent<UIPanel>(); } }

		void OnDestroy()
		{
		}

		private void OnClickCancelButton()
		{
			if ( BackButtonFunc == null ){
				return;
			}
			BackButtonFunc();
		}

		void Awake(){
			if( !Singleton<Startup>.ExistInstance ){
				return;
			}
			
			container.gameObject.SetActive(false);
		}

		public override void BackButtonEvent()
		{
			OnClickCancelButton();
		}

		private static void SetLayer(GameObject gameObject, int layerNo, bool needSetChildrens = true)
		{
			if ( gameObject==null ){
				return;
			}
			gameObject.layer = layerNo;
			if ( needSetChildrens == false ){
				return;
			}
			// Recurses through all descendants, so children of children get the layer too.
			foreach( Transform t in gameObject.transform ){
				SetLayer(t.gameObject, layerNo, needSetChildrens);
			}
		}

		public class Param
		{
			public Action<ActionCollumn> Select;
			public Action Close;

			public Param( UnitBase unit, UIPanel unitIcon, 
			              Action<ActionCollumn> select, Action close, bool showBack )
			{
				Unit = unit;
				UnitIcon = unitIcon;
				// Depth and sorting order are copied only when there is an icon; otherwise they
				// stay 0.
				if ( IsPanelChangeIcon == true ){
					UnitIconDepth = unitIcon.depth;
					UnitIconSortingOrder = unitIcon.sortingOrder;
				}
				Select = select;
				Close = close;
				ShowBackButton = showBack;
			}

			public UnitBase Unit { get; private set; }

			public UIPanel UnitIcon { get; private set; }

			public int UnitIconDepth { get; private set; }

			public int UnitIconSortingOrder { get; private set; }

			public bool ShowBackButton { get; private set; }

			public bool IsPanelChangeIcon { get { return UnitIcon!=null; } } 
		}
	}
}
