/*
 * Manages a timed party-wide link state triggered by a sharp HP drop. `CheckCondition` compares
 * the party HP percentage with the value from its previous call. When HP crosses from at least 50
 * to below 50 with two or more units, none tumbled, and a draw weighted by the lowest `TiesValue`
 * succeeds, it marks every player unit blue, shows the link text, runs link-timing skills and may
 * start a camera sequence. `TurnUpdate` counts the link down over five turns, and `CheckCondition`
 * ends it early on a tumble or on HP recovering to 50. `Update` must run every frame to advance
 * the camera phases held in `_phase`.
 */
using System.Linq;
using UnityEngine;

namespace PelraVan.Battle
{
    public class TiesLinkManager
    {
        /// <summary>
        /// A lowest `TiesValue` at or above this skips the draw, so the link always triggers.
        /// </summary>
        const int MaxTiesValue = 200;
        /// <summary>
        /// A lowest `TiesValue` below this blocks the link. It is also the percentage scale for the
        /// HP ratio and the starting `lastHpRatio`, so the first check compares against full HP.
        /// </summary>
        const int MinTiesValue = 100;
        private const int TieslinkTurnCount = 5;

        /// <summary>
        /// Turns left in an active link; 0 when no link is running.
        /// </summary>
        private int tiesTurns = 0;

        /// <summary>
        /// HP percentage recorded by the previous `CheckCondition` call.
        /// </summary>
        private int lastHpRatio;

        public bool isTiesLink { get; set; }

        /// <summary>
        /// True from `startCamera` until the camera phases finish or the focus is lost.
        /// </summary>
        public bool isTiesLinkCamera { get; private set; }

        /// <summary>
        /// Seconds accumulated in the current camera phase.
        /// </summary>
        float _cameraTime = 0;

        /// <summary>
        /// The initial value is replaced from master data in `Reset`.
        /// </summary>
        float _cameraDelay = 3.0f;

        float _cameraDelay2 = 0.5f;

        /// <summary>
        /// The step run by `Update` each frame; null when no camera sequence is running.
        /// </summary>
        System.Action _phase;

        /// <summary>
        /// Calling `Reset` here means `StageController.Instance` and master data must already exist
        /// when the manager is constructed.
        /// </summary>
        public TiesLinkManager()
        {
            Reset();
        }
        public void Reset()
        {
            _cameraDelay = MstData.BattleConstantData.TiesLinkCameraDelay1;
            _cameraDelay2 = MstData.BattleConstantData.TiesLinkCameraDelay2;

            StageController.Instance.PartyController.KizunaController.Clear();
            isTiesLink = false;
            tiesTurns = 0;
            lastHpRatio = MinTiesValue;
        }

        public void Update()
        {
            if (_phase != null) _phase();
        }

        void startCamera(UnitBase u)
        {
            // Starts the focus, then `camera_1` watches it from the next `Update`.
            StageController.Instance.MainCamera.actionFocus(UnitCamera.CameraEffectType.TiesLink, u.UnitController);
            isTiesLinkCamera = true;
            _phase = camera_1;
            _cameraTime = 0;
        }
        /// <summary>
        /// If the focus ends early or switches to another effect, the sequence stops at once.
        /// Otherwise it holds for `_cameraDelay` seconds, ends the focus and hands over to
        /// `camera_2`.
        /// </summary>
        void camera_1()
        {
            if (StageController.Instance.MainCamera.IsFocusCamera && StageController.Instance.MainCamera.FocusType == UnitCamera.CameraEffectType.TiesLink)
            {
                _cameraTime += GameTimer.deltaTime;
                if (_cameraTime > _cameraDelay)
                {
                    StageController.Instance.MainCamera.FocusEnd();
                    _phase = camera_2;
                    _cameraTime = 0;
                }
            }
            else
            {
                _phase = null;
                isTiesLinkCamera = false;
            }
        }
        /// <summary>
        /// Keeps `isTiesLinkCamera` true for `_cameraDelay2` more seconds after the focus ends.
        /// </summary>
        void camera_2()
        {
            _cameraTime += GameTimer.deltaTime;
            if (_cameraTime > _cameraDelay2)
            {
                _phase = null;
                isTiesLinkCamera = false;
            }
        }
        /// <summary>
        /// Counts down only while linked. Starting from 5, the fifth call reaches 0, clears the
        /// link colors and ends the link.
        /// </summary>
        public void TurnUpdate()
        {
            if(isTiesLink)
            {
                if(tiesTurns > 0)
                {
                    tiesTurns--;
                    if(tiesTurns <= 0)
                    {
                        StageController.Instance.PartyController.KizunaController.Clear();
                        isTiesLink = false;
                    }
                }
            }
        }

        public void CheckCondition()
        {
            var playerUnits = StageController.Instance.BattleUnitController.PlayerUnits;
     
            int nowHp = StageController.Instance.PlayerHPController.NowHp;
            int maxHp = StageController.Instance.PlayerHPController.MaxHp;
            // An integer percentage, truncated: 99 of 200 gives 49. `maxHp` must be non-zero.
            int hpRatio = ((nowHp * MinTiesValue) / maxHp);
            int tumbleCount = playerUnits.Count(a => a.Value.IsTumble);
            int lastRatio = lastHpRatio;
            // Updated on every call, including calls that return early, so a failed draw cannot
            // retry until HP climbs back to 50 or more and drops again.
            lastHpRatio = hpRatio;

            // LINQ `Min` throws on an empty party, so at least one player unit is required.
            int minTies = playerUnits.Min(a => a.Value.Unit.TiesValue);

            if (isTiesLink == false)
            {
                bool isEnable = playerUnits.Count >= 2
                            && tumbleCount == 0
                            && lastRatio >= 50
                            && hpRatio < 50;

                if (isEnable)
                {
                    if (minTies < MinTiesValue)
                    {
                        // [絆]が100未満ならありえない.
                        return;
                    }
                    else if (minTies < MaxTiesValue)
                    {
                        // [絆]が高いほどこの抽選に当選しやすい
                        if ((minTies / 4) < UnityEngine.Random.Range(0, 100))
                        {
                            return;
                        }
                    }


                    var players = new System.Collections.Generic.List<UnitBase>();

                    foreach (var pair in playerUnits)
                    {
                        players.Add(pair.Value);
                    }

                    StageController.Instance.PartyController.KizunaController.Set(KizunaController.Color.Blue, players);
                    StageEffectManager.D2DCreate(StageEffectManager.EFFECT.D2D_TiesLinkText, Vector3.zero);
                    tiesTurns = TieslinkTurnCount;
                    isTiesLink = true;

                    Singleton<BattleManager>.Instance.ShowTutorialDialog(1003);
                    Singleton<BattleManager>.Instance.SkillCheckAndExecute(SkillTimingKind.SkillTimingLink);

                    // The camera starts only for Player1, and only when the camera mode is nonzero
                    // and that unit `IsPlayer`; the loop stops once Player1 is found.
                    foreach(var keypair in playerUnits)
                    {
                        if (keypair.Value.UnitIndex == UnitIndex.Player1)
                        {
                            if(BattleAction.cameraMode != 0 && keypair.Value.IsPlayer)
                            {
                                startCamera(keypair.Value);
                            }
                            break;
                        }
                    }
                    
                }
            }
            else
            {
                // An active link ends early once any unit is tumbled or HP is back at 50% or more.
                if (tumbleCount > 0 || hpRatio >= 50)
                {
                    StageController.Instance.PartyController.KizunaController.Clear();
                    isTiesLink = false;
                }
            }
        }

    }
}
