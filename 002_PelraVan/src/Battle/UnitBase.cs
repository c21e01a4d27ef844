/*
 * Abstract base for a battle unit, linking its controller, status ailments, balance (Tumble),
 * cooperation state and skills. A turn runs TurnUpdate to tick ailments and balance and reset the
 * selection, then ActionSelectorNext to set ForecastAction. Action then records the action,
 * restores balance and runs it through BattleAction, after which ProcActionEnd runs the
 * after-action checks and events. Damage methods raise OnDamage, change balance, show a popup and
 * queue hit and hurt timing skills on the BattleManager singleton. Subclasses supply HP, popup
 * data, Rest, the selector and the Tumble, which balance methods use without a null check.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using PopupParam = PelraVan.GUI.DamageGUI.PopupParam;
using PelraVan.ActionSelect;
using PelraVan.Battle;
using PelraVan.Battle.Skill;

namespace PelraVan.Battle
{
	/// <summary>
	/// 戦闘で使うユニットの基礎クラス
	/// </summary>
	public abstract class UnitBase
	{
		//----------------------------------------------------
		// public メソッド
		//----------------------------------------------------

		public UnitBase(UnitController unitController, IUnit unit)
		{
			// The icon starts unattached; BalanceUpdate skips drawing until one is assigned.
			StabilityPointStatusIcon = null;
			UnitController = unitController;
			Unit = unit;
			// Built from the wrapped unit, so Unit must be set first. SelectAction reads and
			// writes through this controller.
			ActionSelectTemperamentController = new ActionSelectTemperamentController(Unit.Unit);
			_actionList = new Stack<ActionType>();
			StatusAilmentController = new StatusAilmentController(this);
			// The cooperation controller receives the turn limit from master battle constants.
			CoopController = new CoopController(MstData.BattleConstantData.CoopLimitTurn);
		}

		/// <summary>
		/// ユニット情報を返す
		/// </summary>
		/// <returns></returns>
		public IUnit Unit { private set; get; }
        public ActionSelectTemperamentController ActionSelectTemperamentController { get; set; }
		/// <summary>
		/// 選択している行動を返す
		/// </summary>
		public ActionType SelectAction
		{
			// The value is stored in the temperament controller rather than in this class.
			// OnSelectActionChange then fires, including for TurnUpdate's reset to None.
			set
			{
                ActionSelectTemperamentController.SelectAction = value;
				if(OnSelectActionChange != null) 
				{
					OnSelectActionChange(this);
				}
			}

			get { return ActionSelectTemperamentController.SelectAction; }
		}

		/// <summary>
		/// 選択しているスキルを返す
		/// </summary>
		public UserSkillInfo SelectSkill { get; set; }

		/// <summary>
		/// 選択している行動変更時のコールバック
		/// </summary>
		public System.Action<UnitBase> OnSelectActionChange = new System.Action<UnitBase>((UnitBase d) => { });

        /// <summary>
		/// 被ダメージ時のコールバック
		/// </summary>
		public event System.Action<UnitBase, int, SuccessfulDecision> OnDamage = new System.Action<UnitBase, int, SuccessfulDecision>((UnitBase a, int b, SuccessfulDecision c) => { });


        /// <summary>
        /// 行動開始時のコールバック
        /// </summary>
        public event System.Action OnActionStart = new System.Action(() => { });

        /// <summary>
        /// 行動完了時のコールバック
        /// </summary>
        public event System.Action OnActionEnd = new System.Action(() => { });

        /// <summary>
        /// カウントダウン判定後のコールバック
        /// </summary>
        public event System.Action OnAfterCheckCountDown = new System.Action(() => { });
        

		/// <summary>
		/// ユニットのコントローラー
		/// </summary>
		public UnitController UnitController { private set; get; }

		/// <summary>
		/// ユニット位置
		/// </summary>
		public UnitIndex UnitIndex { get { return this.UnitController.UnitIndex; } }

		/// <summary>
		/// 自陣にいるかどうか
		/// </summary>
		public bool IsPlayer { get { return this.UnitController.isPlayer; } }

		/// <summary>
		/// リーダーかどうか
		/// </summary>
		public bool IsLeader { get { return this.UnitController.UnitIndex == UnitIndex.Player1 || this.UnitController.UnitIndex == UnitIndex.Enemy1; } }

		/// <summary>
		/// マイモンスターかどうか
		/// </summary>
		public virtual bool IsMyUnit { get { return false; } set {} }

		/// <summary>
		/// 最後に攻撃した対象
		/// </summary>
		public UnitBase LastVictim { get; set; }

		/// <summary>
		/// 最後に攻撃された対象
		/// </summary>
		public UnitBase LastAssaulter { get; set; }

		/// <summary>
		/// 最後に攻撃した対象と攻撃された対象をリセットする
		/// </summary>
		public void ResetLastTargets()
		{
			LastVictim = null;
			LastAssaulter = null;
		}

		/// <summary>
		/// バランス機能の保持クラスへのアクセスinterface
		/// </summary>
		public TumbleBase Tumble
		{
			get
			{
				return _mTumble;
			}
			// Assigning a Tumble wires its down and recovery callbacks to this unit, so every
			// balance change redraws the stability icon. Assigning null only clears the field.
			protected set
			{
				_mTumble = value;
				if ( _mTumble == null ) {
					return;
				}
				_mTumble.OnDownBalanceFunc = OnDownBalance;
				_mTumble.OnRecoveryBalanceFunc = OnRecoveryBalance;
			}
		}

		/// <summary>
		/// 安定度の最大値
		/// </summary>
		public int StabilityMax { 
			// Only a DoubleUnitTumble has a maximum. With any other Tumble, or none, reads give 0
			// and writes are ignored.
			get {
				var doble = Tumble as DoubleUnitTumble;
				return doble == null ? 0 : doble.MaxBalance;
			}
			set {
				var doble = Tumble as DoubleUnitTumble;
				if ( doble == null ) {
					return;
				}
				doble.MaxBalance = value;
			}
		}


		/// <summary>
		/// 安定度合描画の再描画をUIに伝達する
		/// </summary>
		public StabilityPointStatusIcon StabilityPointStatusIcon { get; set; }

		/// <summary>
		/// ダブルユニットバランス扱いか?
		/// </summary>
		public bool IsDoubleUnitTumble
		{
			get {
				// True only when Tumble is a DoubleUnitTumble; a null Tumble gives false.
				return (Tumble as DoubleUnitTumble) == null ? false : true;
			}
		}


		/// <summary>
		/// ダブルユニットバランス扱いのユニットのバランス保持量
		/// </summary>
		public int DoubleUnitTumbleNowBalance
		{
			// Gives 0 when the balance is not double-unit.
			get {
				var doble = Tumble as DoubleUnitTumble;
				return doble == null ? 0 : doble.NowBalance;
			}
		}

        /// <summary>
        /// ユニットの状態異常を管理するクラスを返す
        /// </summary>
        public StatusAilmentController StatusAilmentController { get; private set; }

        public CoopController CoopController { get; private set; }

        /// <summary>
        /// ユニットがシンクロブースト状態かどうか
        /// </summary>
        public bool IsSynchroBoostMode { get; set; }
        /// <summary>
        /// Set true in Action and back to false at the end of ProcActionEnd. CancelAction does
        /// nothing while it is false.
        /// </summary>
        public bool IsAction { get; protected set; }

        /// <summary>
        /// ユニットが行動できるかどうか
        /// </summary>
        public bool IsActionReady { get { return !IsDead && !StatusAilmentController.Exist(StatusAilment.Type.Sleep) && !StatusAilmentController.Exist(StatusAilment.Type.Paralysis); } }

        /// <summary>
        /// ユニットがコマンドから行動できるかどうか
        /// </summary>
        public bool IsCommandoReady
        {
            get
            {
                // Command input needs everything IsActionReady checks (alive, not asleep, not
                // paralysed), and also that the unit is not tumbling.
                if (IsActionReady && !IsTumble)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ユニットが休息できるかどうか
        /// </summary>
        public bool IsRestReady
        {
            get
            {
                // Rest is refused only when the most recently started action was Rest, so a unit
                // cannot rest twice in a row. An empty history allows it.
                if (_actionList == null || _actionList.Count < 1)
                {
                    return true;
                }

                ActionType lastActionType = _actionList.Peek();

                if (lastActionType == ActionType.Rest)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// ユニットを封印しているかどうか
        /// </summary>
        public bool IsSeal
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.Seal); }
        }

        /// <summary>
        /// ユニットを麻痺させているかどうか
        /// </summary>
        public bool IsParalysis
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.Paralysis); }
        }

        /// <summary>
        /// ユニットを睡眠させているかどうか
        /// </summary>
        public bool IsSleep
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.Sleep); }
        }

        /// <summary>
        /// ユニットがクールタイムかどうか
        /// </summary>
        public bool IsCoolTime
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.SpecialCT); }
        }

        /// <summary>
        /// Finds the SpecialCT ailment whose Param.Value2 equals skillNo and returns its
        /// Period.Value, or 0 if none matches. For example, a SpecialCT ailment with Value2 3 and
        /// period 2 makes GetCoolTime(3) return 2 and GetCoolTime(1) return 0.
        /// </summary>
        public int GetCoolTime(int skillNo)
        {
            if (StatusAilmentController.Exist(StatusAilment.Type.SpecialCT))
            {
                IEnumerable<StatusAilment> ailments = StatusAilmentController.GetStatusAilments(StatusAilment.Type.SpecialCT);
                StatusAilment ailment = ailments.FirstOrDefault(a => a.Param.Value2 == skillNo);
                if(ailment != null)
                {
                    return ailment.Period.Value;
                }
            }
            return 0;
        }
        public bool IsTotter
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.Totter); }
        }
        public bool IsTumble
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.Tumble); }
        }

        public bool IsTumbleCamera
        {
            // Reads the Tumble directly, so it must already be assigned.
            get { return Tumble.isTumbleCamera; }
        }
        
        public bool IsCharge
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.ActionCharge); }
        }
        public bool IsGuard
        {
            get { return StatusAilmentController.Exist(StatusAilment.Type.ActionGuard); }
        }
        

        /// <summary>
        /// ユニットが怯えているかどうか
        /// </summary>
        public bool IsFear { get { return false; } }

        public bool IsBattleSupport
        {
            get
            {
                // Gives the same result as IsActionReady.
                if (!IsActionReady)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// An HP of zero or below counts as dead. NowHP comes from the subclass.
        /// </summary>
        public bool IsDead { get { return NowHP <= 0; } }

		/// <summary>
		/// hp をnormal に (0 ~ 100 に)正規化して返す
		/// </summary>
		/// <value>The normalize hp.</value>
		public int NormalizeHP { get { return NowHP*100 / MaxHP; } }

        public float ModeIconAmount { get; protected set; }
		//---------------------------------------------------
		// 各クラス固有の情報
		//----------------------------------------------------
		/// <summary>
		/// ユニットの次の行動指定
		/// SelectActionSet() set selectAction = action_type.Message;
		/// </summary>
		public void Action()
		{
			// Clearing callProcActionEnd here lets TrunEndFunction tell whether this action has
			// reached ProcActionEnd.
			IsAction = true;
			callProcActionEnd = false;
			//選択している行動を追加！！ 
			_actionList.Push(ForecastAction);
			// Every action restores balance by BalanceHealValue, and Rest adds
			// RestAddBalanceHealValue on top. With values 10 and 5, Rest would restore 15 and any
			// other action 10.
			int recovery = MstData.BattleConstantData.BalanceHealValue;
			if(ForecastAction == ActionType.Rest) {
				recovery +=  MstData.BattleConstantData.RestAddBalanceHealValue;
			}
			RecoveryAddBalance ( recovery );
            // Fires after the history push and the balance change, before the action itself runs.
            OnActionStart();

            // この中でProcActionEndが呼び出される
            ExecAction();
		}

	    /// <summary>
	    /// Ticks the charge countdown first, then raises OnAfterCheckCountDown. ProcActionEnd and
	    /// TrunEndFunction both call it.
	    /// </summary>
	    public void AfterActionCheck()
	    {
            // チャージ状態異常は行動終了時に減る
            ProcCheckCharge();
	        if ( OnAfterCheckCountDown != null ) {	// 行動後のカウントダウンユーザー側の終了処理
                OnAfterCheckCountDown();
	        }
	    }

        /// <summary>
        /// Turn-end hook. If the action already ended through ProcActionEnd, it only clears the
        /// flag; otherwise it runs AfterActionCheck here. Either way the charge countdown happens
        /// once per action.
        /// </summary>
        public void TrunEndFunction()
        {
            // すでに行動が終了していたらやらない
            if (callProcActionEnd)
            {
                callProcActionEnd = false;
                return;
            }

            AfterActionCheck();
        }

		
		/// <summary>
		/// 与ダメージ
		/// ダメージ処理と次の行動決め（NextAction**）を呼ぶ
		/// </summary>
		/// <param name="target"></param>
		/// <param name="value"> ダメージ量 </param>
		/// <returns></returns>
		public void Attack(UnitBase target, int value, SuccessfulDecision successful)
		{
			// Links attacker and victim before damage is applied, so anything run inside Damage
			// can already see them.
			target.LastAssaulter = this;
			LastVictim = target;
			target.Damage(this, value, successful);
		}

		/// <summary>
		/// ガード状態を付与する
		/// </summary>
		public void Guard()
		{
			// Guard lasts for the number of turns set in master data.
			StatusAilment guard = new StatusAilment(StatusAilment.Type.ActionGuard, StatusAilment.PeriodType.Turn, MstData.BattleConstantData.AiGuardTurn);
			StatusAilmentController.Add(guard);
		}

		/// <summary>
		/// チャージ状態を付与する
		/// </summary>
		public void Charge()
		{
			// Charge lasts a fixed 2 turns. ProcCheckCharge removes it after an action once its
			// period reaches 1.
			StatusAilment charge = new StatusAilment(StatusAilment.Type.ActionCharge, StatusAilment.PeriodType.Turn, 2);
			StatusAilmentController.Add(charge);
		}

		/// <summary>
		/// 怯える時の処理
		/// </summary>
		/// <param name="animationEndCallback">アニメーション終了時に呼ばれるコールバック</param>
		public void Fear(System.Action<UnitController> animationEndCallback)
		{
			// Hands the fear animation to the controller, which receives the callback.
			UnitController.actionFear(animationEndCallback);
		}
		/// <summary>
		/// スキルによる攻撃 ダメージ処理が同じので attack の後処理を呼んでいる
		/// </summary>
		/// <param name="target"></param>
		/// <param name="value"></param>
		public void SkillAttack(UnitBase target, int value, SuccessfulDecision successful)
		{
			// Unlike Attack, leaves LastVictim and LastAssaulter unchanged.
			target.Damage(this, value, successful);
		}
		
		/// <summary>
		/// ダメージを受ける
		/// 行動後の処理ですでに死んでるかチェック
		/// </summary>
        public virtual void Damage(UnitBase source, int value, SuccessfulDecision successful)
		{
			// Subscribers see the damage before balance changes, the popup shows, or timing skills
			// are queued.
			OnDamage(source, value, successful);
			DamageChangeBalance ( StabilityChangeType.AttackDamage, source, value, successful );

			int compati = AttackDamageCalculator.GetCompatibility(source, this);
			CameraVibration.DamgeType damegeType = CameraVibration.DamgeType.NormalDamage;
			// Reads the calculator's static isCritical flag to choose the critical camera shake.
			if(AttackDamageCalculator.isCritical){
				damegeType = CameraVibration.DamgeType.CritcalDamage;
			}
			ProcDamagePopup(value, compati, successful, false, damegeType);
            ProcSuccessful(source, successful);//必中フラグ処理
            this.StatusAilmentController.doDamaged();

            // The attacker's hit timings are queued before the victim's hurt timings. In each
            // pair, the specific attack timing is passed before the general one.
            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(source, SkillTimingKind.SkillTimingHitAttack);
            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(source, SkillTimingKind.SkillTimingHit);

            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(this, SkillTimingKind.SkillTimingHurtAttack);
            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(this, SkillTimingKind.SkillTimingHurt);
		}

		/// <summary>
		/// スキルダメージを受ける
		/// </summary>
		/// <param name="source"></param>
		/// <param name="value"></param>
        public virtual void DamageBySkill(UnitBase source, AttributeKind attr, int value)
		{
			// Follows Damage's flow with three differences. It uses the SkillDamage balance type
			// and compares the skill attribute with the unit's defence attribute. It also skips
			// the critical check and ProcSuccessful, and queues the skill-specific hit and hurt
			// timings.
			OnDamage(source, value, SuccessfulDecision.None);
			DamageChangeBalance ( StabilityChangeType.SkillDamage, source, value, SuccessfulDecision.None );

			int compati = AttackDamageCalculator.GetCompatibility(attr, Unit.DefenceAttribute.Kind);
			ProcDamagePopup(value, compati, SuccessfulDecision.None, true, CameraVibration.DamgeType.SkillDamege);
            
            this.StatusAilmentController.doDamaged();

            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(source, SkillTimingKind.SkillTimingHitSkill);
            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(source, SkillTimingKind.SkillTimingHit);

            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(this, SkillTimingKind.SkillTimingHurtSkill);
            Singleton<BattleManager>.Instance.SkillCheckAndAddFirst(this, SkillTimingKind.SkillTimingHurt);
		}

        /// <summary>
        /// 状態異常ダメージを受ける
        /// </summary>
        /// <param name="value"></param>
        public virtual void DamageByStatusAilment(AttributeKind attr, int value)
        {
			// Raises no OnDamage, changes no balance and queues no timing skills. It only shows
			// the popup, shakes the camera and calls doDamaged.
			int compati = AttackDamageCalculator.GetCompatibility(attr, Unit.DefenceAttribute.Kind);
			ProcDamagePopup(value, compati, SuccessfulDecision.None, false, CameraVibration.DamgeType.BatStatusDamage);
            
            this.StatusAilmentController.doDamaged();
        }

        /// <summary>
		/// 回復
		/// </summary>
        public virtual void Recovery(UnitBase source, int value)
        {
            // Records both the requested amount and the value RealRecoveryValue derives from
            // current and max HP, under this unit's index.
            int realHealValue = UserBattleStatus.RealRecoveryValue(NowHP, MaxHP, value);
            NowHP = NowHP + value;
            UsrData.BattlePlayData.BattleStatus.recordRecoveryMax(this.UnitIndex, value, realHealValue);
		}

		/// <summary>
		/// All three wrappers feed BaseChangeBalance. Damage passes the hit amount with a direct
		/// value of 0. Recovery and effect changes pass no source and 0 damage, with the amount as
		/// the direct value.
		/// </summary>
		public void DamageChangeBalance ( StabilityChangeType type, UnitBase source, int damage, SuccessfulDecision successful )
        {
            BaseChangeBalance ( type, source, damage, successful, 0 );
        }
        public void RecoveryAddBalance ( int addValue )
		{
			BaseChangeBalance ( StabilityChangeType.Recovery, null, 0, SuccessfulDecision.None, addValue );
		}
        
        public void EffectAddBalance(int addValue)
        {
            BaseChangeBalance(StabilityChangeType.ChangeEffect, null, 0, SuccessfulDecision.None, addValue);
        }
		protected void BaseChangeBalance ( StabilityChangeType type, UnitBase source, int damage, SuccessfulDecision successful, int directValue )
		{
			// Cal returns a signed change: positive restores balance, negative lowers it by its
			// absolute size. For example, -12 calls DownBalance(12).
			int changeValue = StabilityChangeCalculator.Cal( type, this, source, damage, successful, directValue );
			if ( changeValue > 0 ) {
				Tumble.RecoveryBalance ( changeValue );
			} else if ( changeValue < 0 ) {
				Tumble.DownBalance ( -changeValue );
			} else {
				// 回復タイプならprintができるよう、ここにも記述しておく
				switch ( type ) {
					// When the change is zero, Recovery still calls RecoveryBalance(0) and every
					// other type calls DownBalance(0), so the Tumble is always called.
					case StabilityChangeType.Recovery:
						// 値が無い場合はPrintのみ
						Tumble.RecoveryBalance ( changeValue );
                        break;

				default:
					// それ以外は負数チェックをして、プリント
					Tumble.DownBalance ( changeValue );
					break;
				}
			}
		}

        /// <summary>
        /// 必中フラグ処理
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="successful">Successful.</param>
        protected virtual void ProcSuccessful(UnitBase source, SuccessfulDecision successful)		{
			
		}
		/// <summary>
		/// Both balance callbacks just redraw the stability icon; subclasses may override them.
		/// </summary>
		protected virtual void OnDownBalance ()
		{
			BalanceUpdate ();
		}
		protected virtual void OnRecoveryBalance ()
		{
			BalanceUpdate ();
		}
		/// <summary>
		/// 安定度合が上がったポイントを描画更新する
		/// </summary>
		public virtual void BalanceUpdate ()
		{
			// Draws only for a double-unit balance with an attached icon, passing the current
			// balance count.
			if ( ! IsDoubleUnitTumble ) {
				return;
			}
			if ( StabilityPointStatusIcon == null ) {
				return;
			}

			StabilityPointStatusIcon.SetPoint ( DoubleUnitTumbleNowBalance );
		}

		//------------------------------------------------
		// 行動選択
		// 行動選択の順番によって、先の行動がかわるので、用意する。
		// 入力デバイスによって、変更する場合は、継承したインスタンスをつくる
		//------------------------------------------------
		public ActionSelectorBase ActionSelector { get; protected set; }
		/// <summary>
		/// 次の行動を選ぶ
		/// 次の行動を読み値を performed_action へ代入する
		/// next () action を使用する
		/// </summary>
		public virtual void ActionSelectorNext()
		{
			// ForecastAction becomes whatever the subclass-assigned selector returns next.
			ForecastAction = ActionSelector.Next();
		}
		/// <summary>
		/// ターン開始直後	// ターン後は　行動先取り変更があるので、2度目
		/// UI 前、行動選択前 
		/// </summary>
		public virtual void TurnUpdate()
		{
			// On the first turn, ailment and balance ticks are skipped. The selection is then
			// reset to None, which fires OnSelectActionChange.
			if (!Singleton<BattleManager>.Instance.ActionController.IsFirstTurn)
			{
				StatusAilmentController.TurnUpdate();
				Tumble.TurnUpdate();
			}
			ActionSelectTemperamentController.TrunFirstFunc();
			SelectAction = ActionType.None;
		}

		/// <summary>
		/// 行動ずらし時呼ぶ
		/// </summary>
		public virtual void ActionUpdate()
		{
			// Ticks ailments and balance when actions are shifted.
			StatusAilmentController.ActionUpdate();
			Tumble.ActionUpdate();
		}

		/// <summary>
		/// TumbleCameraに必要なUpdateを通す
		/// </summary>
		public void TumbleUpdate() {
			// Uses the backing field directly, so the Tumble must already be assigned.
			_mTumble.TumbleCameraUpdate();
		}

		public ActionType ForecastAction { get; set; }

		/// <summary>
		/// 行動先取りを変更するため
		/// </summary>
		public virtual void ChangeForecastAction(ActionType type)
		{
			// Passes the type to the selector and does not assign ForecastAction itself.
			ActionSelector.SetForecastAction(type);
		}

		/// <summary>
		/// ユニットのスキル固有の情報
		/// </summary>
		public virtual UserSkillInfo[] SkillInfo { get; protected set; }

		/// <summary>
		/// The array CandidateSkillFactory scans for timing-triggered skills.
		/// </summary>
		public virtual UserSkillInfo[] AbilityInfo { get; protected set; }

		/// <summary>
		/// ユニットのスキル固有の情報
		/// </summary>
		public virtual UserSkillInfo[] dbgSkillInfo 
		{
			// These accessors read and write the same SkillInfo and AbilityInfo members.
			get { return SkillInfo; }
			set { SkillInfo = value; }
		}

		public virtual UserSkillInfo[] dbgAbilityInfo
		{
			get { return AbilityInfo; }
			set { AbilityInfo = value; }
		}

		public void CancelAction()
		{
			// Only an action in progress can be cancelled. It ends through ProcActionEnd like a
			// normal action, then snaps the unit back to its home position.
			if(!IsAction)
			{
				return;
			}
			ProcActionEnd();
			UnitController.forceHomePosition();
		}

		/// <summary>
		/// History of started actions, most recent on top, with one push per Action call.
		/// IsRestReady reads only the top.
		/// </summary>
		protected Stack<ActionType> _actionList = new Stack<ActionType>();
		readonly BattleAction _battleAction = new BattleAction();
		/// <summary>
		/// Set when an action ends through ProcActionEnd, and cleared by TrunEndFunction or the
		/// next Action.
		/// </summary>
		bool callProcActionEnd = false;
		TumbleBase _mTumble;

		// ここより下に子クラスが呼び出す関数記述
		protected virtual void ExecAction()
		{
			// A None forecast ends the action at once. Otherwise BattleAction runs it and receives
			// ProcActionEnd as its completion callback.
			ActionType type = ForecastAction;
			if(type == ActionType.None)
			{
				ProcActionEnd();
				return;          
			}
			_battleAction.ProcAction(this, type, ProcActionEnd);
		}

		protected void ProcActionEnd()
		{
            // IsAction is cleared only after the OnActionEnd handlers run, so they still see the
            // unit as acting.
            callProcActionEnd = true;

            AfterActionCheck();
            OnActionEnd();
            
			IsAction = false;
		}
		public abstract int NowHP { get; set; }
		public abstract int MaxHP { get; set; }
		protected abstract PopupParam GetDamageParam(int value, int compati, SuccessfulDecision successful, bool skill);
		public abstract void Rest();
        ///////////////////////////////////////////////////////////////////////////////

        public void ModeIconAmountSet(float amount) { ModeIconAmount = amount; }

        /// <summary>
        /// The subclass builds the popup data. The camera shakes for every type except NoDamage,
        /// and the popup is shown as a one-element array.
        /// </summary>
        private void ProcDamagePopup(int value, int compati, SuccessfulDecision successful, bool skill, CameraVibration.DamgeType damageType)
        {
            PopupParam param = GetDamageParam(value, compati, successful, skill);

			if(damageType != CameraVibration.DamgeType.NoDamage)
			{
				StageController.Instance.MainCamera.DamegeActionVibration(damageType, null);
			}
						
			// 現状fromは自分
			// toは代入時の指定情報から
			Singleton<BattleManager>.Instance.ShowDamageGUI ( new PopupParam[] { param } );
        }

		private RideMode GetRideModeFromActivityMode(ActivityMode activityMode)
		{
			// Maps Cooperation to Coop, Top to Up and Bottom to Down; any other mode throws
			// ArgumentException.
			switch (activityMode)
			{
				case ActivityMode.Cooperation:
				return RideMode.Coop;

				case ActivityMode.Top:
				return RideMode.Up;

				case ActivityMode.Bottom:
				return RideMode.Down;

				default:
				throw new System.ArgumentException("Invalid Activity Mode: " + activityMode);
			}
		}

		// チャージは行動後にカウントダウンを進める仕様なので、ここで減らす
		private void ProcCheckCharge()
		{
			// 安全のためにSingleOrDefault
			var charge = StatusAilmentController.GetStatusAilments(StatusAilment.Type.ActionCharge).SingleOrDefault();

			// SingleOrDefault throws if two charge ailments exist; finding none returns here.
			if(charge == null) { 
				return;
			}

			// The charge is removed only when its period is exactly 1; larger values are left
			// unchanged here.
			if(charge.Period.Value == 1)
			{
				StatusAilmentController.Remove( a => a.Param.Type == StatusAilment.Type.ActionCharge );
			}
		}

        public bool IsUnderGround { get; set; }
        public AttackActionType AttackActionType { get { return Unit.AttackActionType; } }
	}

}
