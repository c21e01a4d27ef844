/*
 * Tracks whether one support display is shown, and runs the matching show or hide callback only
 * when that state flips. When built with a unit and a check function, ShowCheck runs the check on
 * the unit and the answer can be passed to SetShow. ShowCheckTumble and ShowCheckImmobile fit the
 * check function's signature. Instances built without a unit or check just echo back whatever
 * state the caller supplies.
 */
using System;
using PelraVan.Battle;

namespace PelraVan
{
    /// サポート官表示用クラス。
    public class BattleSupportShowCheck
    {
        //=====================================================================
        //-private
        bool _isShow;                           // 表示するかどうか
        UnitBase _unit;                         // ユニット
        Func<UnitBase, bool> _checkFunc;        // チェックする処理
        Action _showFunc;                       // 表示イベント
        Action _hideFunc;                       // 削除イベント

        //=====================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //=====================================================================
        public BattleSupportShowCheck(UnitBase unit, Func<UnitBase, bool> checkFunc, Action showFunc = null, Action hideFunc = null)
        {
            // _isShow starts true so that the SetShow(false) below counts as a change;
            // construction therefore runs hideFunc once immediately, if one was given.
            _isShow = true;

            _unit = unit;
            _checkFunc = checkFunc;
            _showFunc = showFunc;
            _hideFunc = hideFunc;

            // 更新処理
            SetShow(false);
        }

        /// <summary>
        /// This form has no unit or check, so ShowCheck always returns the value passed to it and
        /// the display is driven only through SetShow.
        /// </summary>
        public BattleSupportShowCheck(Action showFunc, Action hideFunc)
        {
            _isShow = true;

            _unit = null;
            _checkFunc = null;
            _showFunc = showFunc;
            _hideFunc = hideFunc;

            // 更新処理
            SetShow(false);
        }

        //=====================================================================
        /// <summary>
        /// 表示を確認する
        /// </summary>
        //=====================================================================
        public static bool ShowCheckTumble(UnitBase unit)
        {
            // A null unit counts as nothing to show.
            if (unit == null)
            {
                return false;
            }

            return SupportManager.CheckTumbleSupport(unit);
        }

        //=====================================================================
        /// <summary>
        /// 表示を確認する
        /// </summary>
        //=====================================================================
        public static bool ShowCheckImmobile(UnitBase unit)
        {
            if (unit == null)
            {
                return false;
            }

            // ActionReadyでもCanActionでも動かない。
            // IsActionReady かどうかで判定を行う。
            return !unit.IsActionReady;
        }

        //=====================================================================
        /// <summary>
        /// 表示を確認する
        /// </summary>
        //=====================================================================
        public bool ShowCheck(bool nowShow)
        {
            // If either field is null there is nothing to test, so the caller's current state is
            // kept; e.g. ShowCheck(true) returns true.
            if (_unit == null || _checkFunc == null)
            {
                return nowShow;
            }

            return _checkFunc.Invoke(_unit);
        }

        //=====================================================================
        /// <summary>
        /// 表示状態の設定 
        /// </summary>
        //=====================================================================
        public void SetShow(bool show)
        {
            // 表示状況に変化がなければ終了する
            if (_isShow == show)
            {
                return;
            }

            // The new state is stored before the callback runs, so a callback that calls SetShow
            // with the same value returns at once instead of firing again.
            _isShow = show;

            if (_isShow == true)
            {
                // A missing callback only skips the call; the state change stored above still
                // stands.
                if (_showFunc == null)
                {
                    return;
                }
                _showFunc.Invoke ();
            }
            else
            {
                if (_hideFunc == null)
                {
                    return;
                }
                _hideFunc.Invoke ();
            }
        }
    }
}
