/*
 * One row of the battle action window. Init or Setup hands it a Param, which BaseSetup applies in
 * order: skill indicator, none state, grayed overlay, selected overlay, then name and icon from
 * the action type. A tap on the button calls the Param's OnClickFunc with this row. Whether the
 * row can be tapped lives on the button collider, and none mode saves that state aside so it can
 * be restored afterwards. ButtonNone, Grayed and a changed Selected all refresh the row by
 * toggling the whole object off and on.
 */
using System;
using UnityEngine;

namespace PelraVan.GUI.Dialog
{
	public class ActionCollumn : MonoBehaviour
	{
		[SerializeField] GameObject _content;
		[SerializeField] UIButton _button;
		[SerializeField] Collider2D _buttonCollider;
		[SerializeField]
		UIEventTrigger _buttonEventTrigger;
		[SerializeField]
		LongTapEventTrigger _buttonLongEventTrigger;
		[SerializeField] UILabel _nameLabel;
		[SerializeField] UISprite _typeSprite;
		[SerializeField]
		UISprite _backgroudSprite;

		[SerializeField] GameObject _selectedContent;
		[SerializeField] GameObject _noneContent;           // なし用表示オブジェクト
		[SerializeField] GameObject _grayedContent;         // 灰色になれ

		[SerializeField] ActionSkillIndicator _skillIndicator;

		/// <summary>
		/// Null until the first Init or Setup with a non-null Param; a later null Param keeps the
		/// previous one.
		/// </summary>
		Param _param;

		/// <summary>
		/// The collider state to put back when none mode ends.
		/// </summary>
		bool _beforePossibleSelect = true;                  // なしのために保存しておく

		public GameObject GetActionColumn(){	// グループ化してるかもしれないから
			return _button.gameObject;
		}
		
		// アクションのID
		public int Id{
			get{
				return _param.Id;
			}
		}
		
		// アクションタイプ
		public ActionType ActionType{
			get{
				// A null _param reads as None, so rows that were never set up can still be tested.
				if(_param == null)
				{
					return ActionType.None;
				}
				return _param.ActionType;
			}
		}
		
		// 選ばれてるか
		public bool IsSelect{
			get {
				return _selected; 
			}
		}
		
		// タップで選択できるか
		public bool PossibleSelect{
			get{
				return _buttonCollider.enabled;
			}
			// While in none mode, writes go to _beforePossibleSelect, so the collider stays off
			// until ButtonNone(false).
			set
			{
				// なし状態なら次に元に戻した時に値を上書き
				if (_noneMode)
				{
					_beforePossibleSelect = value;
				}
				else
				{
					_buttonCollider.enabled = value;
				}
			}
		}
		
		// 選択可能状態か
		public bool CanSelectAction{
			get{
				if(_param == null)
				{
					return false;
				}
				return _param.CanSelectAction;
			}
		}
		
		// 色が灰色か
		public bool SelectGrayed{
			get{
				if(_param == null)
				{
					return false;
				}
				return _param.SelectGrayed;
			}
		}

		public bool Visible{
			set{ 
				// An unchanged value returns early without calling SetActive.
				if(_content.activeSelf == value)
				{
					return;
				}
				_content.SetActive(value); 
			}
		}
		
		/// <summary>
		/// Tracks the requested state even when there is no selected overlay.
		/// </summary>
		bool _selected;
		bool _noneMode;
		
		#region Initialize

		// 1回目の生成時だけ呼びたい設定を渡す
		// ずっと呼ばれ続けている事を忘れないようにしなければ・・・
		public void Init(Param param)
		{
			// Set before BaseSetup, so IsInitEnd is true even if param is null.
			isInitEnd = true;
			// 基本情報
			BaseSetup(param, true);
			
			// 初めて生成した時のみ
			// Set replaces the whole onClick list, so calling Init again does not stack clicks.
			EventDelegate.Set(_buttonEventTrigger.onClick, ()=>this.OnClickButton());
		}

		// SetupによってGUIを生成するときに変更できる設定を渡す
		public void Setup(Param param)
		{
			BaseSetup(param, false);
		}
		
		void BaseSetup(Param param, bool init)
		{
			// A null Param hides the whole row and leaves _param and the overlays as they were.
			if (param == null)
			{
				this.gameObject.SetActive(false);
				return;
			}
			_param = param;

			ActionSkillIndicator.Param indicatorParam = null;
			// Non-skill actions hand the indicator a null Param.
			if (_param.ActionType == ActionType.Skill)
			{
				indicatorParam = ActionWindowUtility.CreateSkillIndicatorParam(_param.Unit, _param.SkillInfo);
			}
			_skillIndicator.Setup(indicatorParam);
			ButtonNone(_param.IsNone);
			Grayed(_param.SelectGrayed);
			Selected(_param.Selected);
			SetActionType(_param.ActionType);
		}

		public void SetShowIndicatorType(int skillNumber, ActionSkillIndicatorDot.ShowType showType)
		{
			_skillIndicator.SetShowType(skillNumber, showType);
		}

		public void IndicatorShowReset()
		{
			ActionSkillIndicator.Param indicatorParam = null;
			if (_param.ActionType == ActionType.Skill)
			{
				indicatorParam = ActionWindowUtility.CreateSkillIndicatorParam(_param.Unit, _param.SkillInfo);
			}
			_skillIndicator.Setup(indicatorParam);
		}
		#endregion

		public void ButtonNone(bool active)
		{
			if (active)
			{
				// The value is read before it is turned off, then saved, so leaving none mode
				// restores what was there before; already in none mode, the saved value is kept.
				var beforeSelect = _noneMode ? _beforePossibleSelect : this.PossibleSelect;
				this.PossibleSelect = false;
				_beforePossibleSelect = beforeSelect;
			}
			else
			{
				// None mode ends first, so the saved value goes back onto the collider.
				_noneMode = false;
				this.PossibleSelect = _beforePossibleSelect;
			}

			// 選択タイプによってBuffの生成数が変わる
			// さらにタイプごとにグループ化されたりすると呼び出し数が多くなるので
			// NONEが呼ばれた時にDrawCallを修正する
			_noneMode = active;
			_noneContent.gameObject.SetActive(active);
			DrawCallUpdate();
		}
		
		// うおおおお何やってんだ畜生ー！
		public void Grayed(bool anabled)
		{
			// Every call refreshes the row, even when the overlay state is unchanged.
			_grayedContent.gameObject.SetActive(anabled);
			DrawCallUpdate();
		}
		
		public void Selected(bool select)
		{
			_selected = select;
			// Without an overlay only the flag changes; there is no refresh and no tween.
			if (_selectedContent == null)
			{
				return;
			}

			// 更新後か
			if (_selectedContent.activeSelf == select)
			{
				return;
			}
			
			_selectedContent.SetActive(select);
			DrawCallUpdate();
			
			// 演出しておく！
			if (_selected)
			{
				// The tween plays only when the overlay turns on, not when it is cleared.
				TweenerAnime();
			}
		}

		private void SetActionType(ActionType type)
	    {
		    // The label and the icon are each optional, so rows without either still work.
		    if (this._nameLabel != null) {
		        this._nameLabel.text = SelectActionDefinition.GetActionName(type);
		    }
		    if (this._typeSprite != null) {
		        this._typeSprite.spriteName = SelectActionDefinition.GetActionSpriteName(type);
		    }
	    }

		/// <summary>
		/// Restarts every tween under the selected overlay from the start. Inactive children are
		/// not searched, so only tweens on active objects play.
		/// </summary>
		public void TweenerAnime()
		{
			// selectedエフェクトの中で鳴らしておけるTweenを見つける
			UITweener[] tweens = _selectedContent.GetComponentsInChildren<UITweener>();
			foreach (var tween in tweens) {
				if (tween == null) {
					continue;
				}
				tween.tweenFactor = 0f;
				tween.PlayForward();
			}
		}

		private void DrawCallUpdate()
		{
			// Deactivating and reactivating runs OnDisable and OnEnable on this object and all its
			// children.
			this.gameObject.SetActive (false);
			this.gameObject.SetActive (true);
		}
		
		private bool isInitEnd = false;
		public bool IsInitEnd { get { return this.isInitEnd; } }
		public void OnClickButton()
		{
			// Rows without a Param or without a handler ignore taps.
			if (_param == null || _param.OnClickFunc == null)
			{
				return;
			}
			_param.OnClickFunc(this);
			// チュートリアルならAttackを押す回数を制限かける
			if (PelraVan.Tutorial.TutorialManager.Instance.IsTutorial_0 && _param.ActionType == ActionType.Attack) {
				PelraVan.Tutorial.TutorialManager.Instance.TapAreaTargetSetBlank ();
				PelraVan.Tutorial.TutorialManager.Instance.TapAreaTarget = null;
			}
		}

		/// <summary>
		/// Data shared per action type: the type itself, its tap handler, and its select and grayed
		/// flags.
		/// </summary>
		public class ActionTypeEvent
		{
			public ActionTypeEvent(ActionType actionType, Action<ActionCollumn> onClickFunc, bool canSelect, bool graySelect)
			{
				ActionType = actionType;
				OnClickFunc = onClickFunc;
				CanSelect = canSelect;
				SelectGrayed = graySelect;
			}
			public ActionType ActionType { get; private set; }
			public Action<ActionCollumn> OnClickFunc { get; private set; }
			public bool CanSelect { get; private set; }
			public bool SelectGrayed { get; private set; }
		}

		/// <summary>
		/// Per-row data. The type-level values are read through the wrapped ActionTypeEvent, so
		/// that object must not be null.
		/// </summary>
		public class Param
		{
			ActionTypeEvent _typeEvent;

			public Param(int id, ActionTypeEvent typeEvent
				, PelraVan.Battle.UnitBase unit, UserSkillInfo[] skillInfo
				, bool selected)
			{
				this.Id = id;
				this._typeEvent = typeEvent;
				this.Unit = unit;
				this.SkillInfo = skillInfo;
				this.Selected = selected;
			}
			
			#region public function
			// アクションのID
			public int Id { get; private set; }
			
			// アクションタイプを返却
			public ActionType ActionType{
				get{
					return _typeEvent.ActionType;
				}
			}
			
			// クリック時のイベント登録
			public Action<ActionCollumn> OnClickFunc{
				get{
					return _typeEvent.OnClickFunc;
				}
			}
			
			// タップで選択できるか
			public bool CanSelectAction{
				get{
					return _typeEvent.CanSelect;
				}
			}
			
			// 色が灰色か
			public bool SelectGrayed{
				get{
					return _typeEvent.SelectGrayed;
				}
			}

			// 使用するユニット
			public PelraVan.Battle.UnitBase Unit{ get; private set; }

			// 使用する表示スキル
			public UserSkillInfo[] SkillInfo { get; private set; }

			// 選択・未選択
			public bool Selected { get; private set; }
			#endregion

			public bool IsNone
			{
				get
				{
					// A row is none when its type is ActionType.None; BaseSetup turns this into
					// none mode.
					return this.ActionType == ActionType.None;
				}
			}
		}
	}
}
