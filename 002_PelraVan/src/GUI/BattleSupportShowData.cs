/*
 * Holds the visibility state of one support-button type for the battle GUI, along with its
 * priority and a once flag. SupportShow turns it on, optionally with a hide timeout and a check
 * object that can veto or later change visibility. OnUpdate is meant to be called each frame: it
 * advances the timer and re-queries the check, and reports whether the shown state may have
 * changed so the caller can redraw.
 */
using UnityEngine;
using PelraVan.Battle;

namespace PelraVan.GUI
{
	public class BattleSupportShowData
	{
		private BattleSupportTypeBit _showType = BattleSupportTypeBit.NONE;
		private int _priority = 0;
		private bool _showFlag = false;
		private bool _timerFlag = false;
		private float _showDelay = 0;
		private float _showTimer = 0;
		private BattleSupportShowCheck _showCheckData;
		private bool _onceFlag = false;

		public BattleSupportTypeBit ShowType{ get { return _showType; } }
		public int Priority{ get { return _priority; } }
		public bool ShowFlag{ get { return _showFlag; } }
		public bool OnceFlag{ get { return _onceFlag; } }

		public BattleSupportShowData( BattleSupportTypeBit type, int priority )
		{
			_showType = type;
			_priority = priority;
			_showFlag = false;
			_timerFlag = false;
		}

		/// <summary>
		/// The check object sees the freshly set true flag and may immediately turn it back off.
		/// </summary>
		public void SupportShow( float delay, bool once, BattleSupportShowCheck checkData )
		{
			_showFlag = true;
			_onceFlag = once;
			if( delay > 0 ){
				_timerFlag = true;
				_showDelay = delay;
				_showTimer = 0;
			}
			else{
				_timerFlag = false;
			}
			_showCheckData = checkData;
			if( _showCheckData != null ){
				_showFlag = _showCheckData.ShowCheck( _showFlag );
			}
		}

		public void SupportHide()
		{
			_showFlag = false;
			_onceFlag = false;
			_timerFlag = false;
			_showCheckData = null;
			_showDelay = 0;
			_showTimer = 0;
		}

		public void VisibleCallback( bool show )
		{
			if( _showCheckData != null ){
				_showCheckData.SetShow( show );
			}

		}


		/// <summary>
		/// Both checks run on every call, so the timer keeps advancing even on a frame where the
		/// check flips the flag. The result is true if either reported a change.
		/// </summary>
		public bool OnUpdate()
		{
			bool isTimeCheckUpdate = TimeCheckUpdate();
			bool isCheckDataUpdate = FuncShowCheckUpdate();
			if( isTimeCheckUpdate == false ){
				isTimeCheckUpdate = isCheckDataUpdate;
			}
			return isTimeCheckUpdate;
		}

		private bool TimeCheckUpdate()
		{
			if( _timerFlag == false ){
				return false;
			}

			// The comparison is strictly greater than. With a delay of 2, the button hides on the
			// first update after the accumulated GameTimer.deltaTime exceeds 2 seconds;
			// SupportHide also clears the check data.
			if( _showTimer > _showDelay ){
				SupportHide();
				return true;
			}

			_showTimer += GameTimer.deltaTime;
			return false;
		}

		private bool FuncShowCheckUpdate()
		{
			if( _showCheckData == null ){
				return false;
			}

			// The check receives the current flag and returns the new one; only a difference
			// counts as a change.
			bool showFlag = _showCheckData.ShowCheck( _showFlag );
			if( _showFlag != showFlag ){
				_showFlag = showFlag;
				return true;
			}
			
			return false;
		}
	}



}
