/*
 * Tracks which enemy each player unit is aiming at and keeps one on-screen marker per enemy slot
 * in step with those picks. `Initialize` creates markers for Enemy1–Enemy3, gives every player
 * unit an empty pick, and hooks enemy clicks and enemy deaths; `Uninitialize` undoes this, so
 * every other call needs the dictionaries it builds. Clicks enter through `OnSelectEnemyUnit`,
 * which toggles picks through `SetSelectTarget`: in single play for Player1 with the pick mirrored
 * to the other units, and in multi play for the local player and its other own units, with the
 * pick sent by RPC. `GetSelectTargets` and `SetSelectTargets` pack picks into three ints, with 0
 * meaning no pick, and `GetActionTarget` turns picks, temperament or chance into the unit an
 * action hits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace PelraVan.Battle
{
    public partial class TargetManager : MonoBehaviour
    {
        /// <summary>
        /// When false during a tutorial battle, enemy clicks are ignored.
        /// </summary>
        public static bool TargetEnable = true;

        /// <summary>
        /// While true, enemy clicks are ignored.
        /// </summary>
        public static bool TargetSelectWaiting = false;
        /// <summary>
        /// While true and the tutorial is unfinished, enemies always attack Player1.
        /// </summary>
        public static bool TargetSelectLeader = false;

        /// <summary>
        /// Instantiated once per enemy slot in `Initialize`.
        /// </summary>
        [DisappearAttachedField]
        [SerializeField]
        private TargetMarkView _targetMarkViewPrefab = null;

        /// <summary>
        /// Keyed by enemy slot Enemy1–Enemy3; null before `Initialize` and after `Uninitialize`.
        /// </summary>
        private Dictionary<UnitIndex, TargetMarkView> _targetMarkViews;
        private EnemyUnit _selectTarget;
        /// <summary>
        /// Keyed by the player unit indices present at `Initialize`; a null value means that unit
        /// has no pick.
        /// </summary>
        private Dictionary<UnitIndex, EnemyUnit> selectTargets;

        [Obsolete("Please use the GetSelectTarget and SetSelectTarget Method.")]
        public EnemyUnit SelectTarget
        {
            get
            {
                return _selectTarget;
            }
            // Hides the old pick's marker before showing the new one, so this path keeps at most
            // one marker visible.
            private set
            {
                if (_selectTarget != null)
                {
                    _targetMarkViews[_selectTarget.UnitController.UnitIndex].Hide();
                }

                if (value != null)
                {
                    _targetMarkViews[value.UnitController.UnitIndex].Show(value.UnitController.Center);
                }

                _selectTarget = value;
            }
        }

        /// <summary>
        /// The dictionary indexer throws `KeyNotFoundException` for an index that is not a player
        /// unit in this battle, for example Player3 in a two-unit party.
        /// </summary>
        public EnemyUnit GetSelectTarget(UnitIndex unit_index)
        {
            return selectTargets[unit_index];
        }

        /// <summary>
        /// Slot 0–2 holds the picked enemy's `UnitIndex` as an int for Player1–Player3, and stays 0
        /// when that unit is absent or has no pick.
        /// </summary>
        public int[] GetSelectTargets ()
        {
            int[] ret = new int[3];

            if(selectTargets.ContainsKey(UnitIndex.Player1) && selectTargets[UnitIndex.Player1] != null)
            {
                ret[0] = (int)selectTargets[UnitIndex.Player1].UnitIndex;
            }
            if (selectTargets.ContainsKey(UnitIndex.Player2) && selectTargets[UnitIndex.Player2] != null)
            {
                ret[1] = (int)selectTargets[UnitIndex.Player2].UnitIndex;
            }
            if (selectTargets.ContainsKey(UnitIndex.Player3) && selectTargets[UnitIndex.Player3] != null)
            {
                ret[2] = (int)selectTargets[UnitIndex.Player3].UnitIndex;
            }

            return ret;

        }

        /// <summary>
        /// Inverse of `GetSelectTargets`, and `buf` needs at least three entries. A slot takes the
        /// enemy only if the value is nonzero and names a current enemy; otherwise it is cleared to
        /// null. For example, {(int)UnitIndex.Enemy2, 0, 0} sets Player1 to Enemy2's unit if
        /// present and clears Player2 and Player3. Player units missing from `selectTargets` are
        /// left untouched.
        /// </summary>
        public void SetSelectTargets(int[] buf)
        {
            IDictionary<UnitIndex, EnemyUnit> units = StageController.Instance.BattleUnitController.EnemyUnits;

            if (buf[0] != 0 && selectTargets.ContainsKey(UnitIndex.Player1) && units.ContainsKey((UnitIndex)buf[0]))
            {
                selectTargets[UnitIndex.Player1] = units[(UnitIndex)buf[0]];
            }
            else if (selectTargets.ContainsKey(UnitIndex.Player1))
            {
                selectTargets[UnitIndex.Player1] = null;
            }

            if (buf[1] != 0 && selectTargets.ContainsKey(UnitIndex.Player2) && units.ContainsKey((UnitIndex)buf[1]))
            {
                selectTargets[UnitIndex.Player2] = units[(UnitIndex)buf[1]];
            }
            else if (selectTargets.ContainsKey(UnitIndex.Player2))
            {
                selectTargets[UnitIndex.Player2] = null;
            }

            if (buf[2] != 0 && selectTargets.ContainsKey(UnitIndex.Player3) && units.ContainsKey((UnitIndex)buf[2]))
            {
                selectTargets[UnitIndex.Player3] = units[(UnitIndex)buf[2]];
            }
            else if (selectTargets.ContainsKey(UnitIndex.Player3))
            {
                selectTargets[UnitIndex.Player3] = null;
            }

            UpdateTarget();

            return;
        }

        /// <summary>
        /// Toggles the pick for `unit_index`: choosing its current target deselects it, and a null
        /// target is ignored. In multi mode each marker shows per-player tags and hides only when
        /// no tags remain. In single mode a marker carries no tags and is shown or hidden directly.
        /// </summary>
        public void SetSelectTarget(UnitIndex unit_index, EnemyUnit new_target, bool is_multi = false)
        {
            if (new_target == null)
            {
                return;
            }

            // picked_target holds the new pick, or null when the pick repeats the current target
            // (deselect).
            EnemyUnit picked_target = selectTargets[unit_index] == new_target ? null : new_target;
            UnitIndex new_target_index = new_target.UnitController.UnitIndex;

            if (is_multi)
            {
                if (picked_target == null)
                {
                    selectTargets[unit_index] = picked_target;
                    // Only this player's tag is removed, so other players aiming at the same enemy
                    // keep the marker visible.
                    _targetMarkViews[new_target_index].RemovePlayerTag(unit_index);

                    if (_targetMarkViews[new_target_index].GetPlayerTagCount() == 0)
                    {
                        _targetMarkViews[new_target_index].Hide();
                    } else {
                        // The remaining tags keep the marker up, so the deselect sound `Hide`
                        // would have played is played here instead.
                        SOUND.PlaySE(SOUND.SE.SE_307);
                    }
                } else {
                    
                    // 他のプレイヤー達がタグ付けしていたモンスターから削除する
                    foreach(UnitIndex key in _targetMarkViews.Keys)
                    {
                        if(key == new_target_index)
                        {
                            continue;
                        }

                        // The count is read before removal so that only markers this player
                        // emptied are hidden; markers that were already untagged do not replay
                        // `Hide` and its sound.
                        int count = _targetMarkViews[key].GetPlayerTagCount();
                        _targetMarkViews[key].RemovePlayerTag(unit_index);

                        if (count > 0 && _targetMarkViews[key].GetPlayerTagCount() == 0)
                        {
                            _targetMarkViews[key].Hide();
                        }
                    }

                    selectTargets[unit_index] = picked_target;

                    // 生きているかどうかチェック
                    UserBattlePlayer player = System.Array.Find(UsrData.BattlePlayData.TeamPlayerls, (UserBattlePlayer a) => { return a.Index == ((int)unit_index) - 1; });

                    if(player != null && player.Live == true)
                    {
                        _targetMarkViews[new_target_index].AddPlayerTag(unit_index);
                    }

                    // The marker is shown even when the player record is missing or not alive,
                    // just without that player's tag, and `UpdateTarget` is passed as the
                    // animation callback.
                    _targetMarkViews[new_target_index].Show(new_target.UnitController.Center, UpdateTarget);
                }
            } else {
                selectTargets[unit_index] = picked_target;
                if (picked_target == null)
                {
                    _targetMarkViews[new_target_index].Hide();

                    return;
                } else {
                    // Finds another player's non-null pick that differs from the new one and hides
                    // its marker. In single play the other units still mirror Player1's previous
                    // pick at this point: if Player1 and Player2 were on Enemy1 and Enemy2 is
                    // clicked, this finds Enemy1 through Player2, hides it, and then Enemy2 is
                    // shown.
                    EnemyUnit select_target = selectTargets.FirstOrDefault(a => a.Key != unit_index && a.Value != null && !ReferenceEquals(a.Value, picked_target)).Value;

                    if (select_target != null)
                    {
                        UnitIndex select_target_index = select_target.UnitController.UnitIndex;
                        _targetMarkViews[select_target_index].Hide();
                    }
                }

                // picked_target is non-null here; the null case returned above.
                _targetMarkViews[new_target_index].Show(picked_target.UnitController.Center);
            }
        }

        /// <summary>
        /// Clears every player's pick that points at this enemy and wipes all tags and the marker
        /// on it. If no player picked it, its marker is left unchanged. Looping over a copy of the
        /// keys lets the loop assign into `selectTargets` without breaking an enumerator.
        /// </summary>
        public void DeselectTarget(EnemyUnit deselect_target)
        {
            UnitIndex deselect_target_index = deselect_target.UnitController.UnitIndex;
            UnitIndex[] indexs = selectTargets.Keys.ToArray();

            for (int i=0;i< indexs.Length;i++)
            {
                if (selectTargets[indexs[i]] == deselect_target)
                {
                    _targetMarkViews[deselect_target_index].ClearPlayerTag();
                    _targetMarkViews[deselect_target_index].Hide();
                    selectTargets[indexs[i]] = null;
                }
            }
        }

        /// <summary>
        /// Tags are removed first so that markers this player emptied are then hidden. Every marker
        /// with zero tags is hidden, which includes a marker shown in single play, since single
        /// play never adds tags.
        /// </summary>
        public void DeselectTarget(UnitIndex unit_index)
        {
            RemoveAllPlayerTag(unit_index);
            HideAllNoPlayerTagTargetMark();
            selectTargets[unit_index] = null;
        }

        private void RemoveAllPlayerTag(UnitIndex unit_index)
        {
            foreach (TargetMarkView view in _targetMarkViews.Values)
            {
                view.RemovePlayerTag(unit_index);
            }
        }

        private void HideAllNoPlayerTagTargetMark()
        {
            foreach (TargetMarkView view in _targetMarkViews.Values)
            {
                if(view.GetPlayerTagCount() == 0)
                {
                    view.Hide();
                }
            }
        }
        
        private void HideAllTargetMark()
        {
            foreach (TargetMarkView view in _targetMarkViews.Values)
            {
                view.Hide();
            }
        }

        public void Initialize()
        {
            var enemies = StageController.Instance.BattleUnitController.EnemyUnits.Values;

            UnitIndex[] indexs = new UnitIndex[] { UnitIndex.Enemy1, UnitIndex.Enemy2, UnitIndex.Enemy3 };


            // The discard lambda runs once per key, so each enemy slot gets its own marker
            // instance.
            _targetMarkViews = indexs.ToDictionary(a => a, _ => Instantiate(_targetMarkViewPrefab));
            foreach (var view in _targetMarkViews.Values)
            {
                // Markers sit under the battle GUI at unit scale and stay inactive until `Show` is
                // called.
                view.transform.SetParent(Singleton<BattleManager>.Instance.BattleGUI.transform);
                view.transform.localScale = Vector3.one;
                view.gameObject.SetActive(false);
            }

            // タッチイベントをくっつける.
            StageController.Instance.EncountController.onClick += OnSelectEnemyUnit;

            // 敵撃破時イベントをくっつける.
            foreach (var enemy in enemies)
            {
                // Only enemies present now are hooked; an enemy added later needs
                // `SetOnDeadCallback` so that its death clears picks.
                enemy.OnDead += OnDead;
            }

            ICollection<UnitIndex> uniindex = StageController.Instance.BattleUnitController.PlayerUnits.Keys;
            selectTargets = uniindex.ToDictionary(a => a, _ => (EnemyUnit)null);
        }

        /// <summary>
        /// Unhooks the same event sources, destroys the marker objects and nulls both dictionaries,
        /// so later calls need `Initialize` again.
        /// </summary>
        public void Uninitialize()
        {
            StageController.Instance.EncountController.onClick -= OnSelectEnemyUnit;

            var enemies = StageController.Instance.BattleUnitController.EnemyUnits.Values;
            foreach (var enemy in enemies)
            {
                enemy.OnDead -= OnDead;
            }

            foreach (var view in _targetMarkViews.Values)
            {
                GameObject.DestroyObject(view.gameObject);
            }

            _targetMarkViews = null;
            selectTargets = null;
        }

        /// <summary>
        /// Hooks an enemy that was not present during `Initialize`, so its death deselects it.
        /// </summary>
        public void SetOnDeadCallback(EnemyUnit unit)
        {
            unit.OnDead += OnDead;
        }

        /// <summary>
        /// Only `Attack` looks for another unit, and Defence, Rest, Charge and Fear all target the
        /// source. Any other type logs an error and returns null.
        /// </summary>
        public UnitBase GetActionTarget(UnitBase source, ActionType type, List<UnitBase> canditates = null)
        {
            switch (type)
            {
                case ActionType.Attack: return GetAttackTarget(source, canditates);
                case ActionType.Defence: return source;
                case ActionType.Rest: return source;
                case ActionType.Charge: return source;
                case ActionType.Fear: return source;
                default:
                    Debug.LogError("Unknown Action Type: " + type);
                    return null;
            }
        }

        private void OnSelectEnemyUnit(UnitController obj)
        {
            // All three guards drop the click without changing any pick.
            if(BattleStage.IsTutorial && !TargetEnable)
            {
                return;
            }

            if(TargetSelectWaiting)
            {
                return;
            }

            if (!Singleton<BattleManager>.ExistInstance || !Singleton<BattleManager>.Instance.IsBattleStart)
            {
                return;
            }

            UnitIndex index = obj.UnitIndex;
            EnemyUnit enemy = (EnemyUnit)StageController.Instance.BattleUnitController.GetUnitBase(index);

            switch (UsrData.BattlePlayData.PlayType)
            {
                case QuestPlayType.Single:
                    
                    // Player1 is toggled first; the mirroring below must come after it, because
                    // `SetSelectTarget` uses Player2's still-old pick to hide the previous marker.
                    SetSelectTarget(UnitIndex.Player1, enemy, false);

                    if(selectTargets.ContainsKey(UnitIndex.Player2))
                    {
                        // Copies Player1's result, including null on a deselect, so every unit
                        // attacks the same enemy.
                        selectTargets[UnitIndex.Player2] = selectTargets[UnitIndex.Player1];
                    }

                    if (selectTargets.ContainsKey(UnitIndex.Player3))
                    {
                        selectTargets[UnitIndex.Player3] = selectTargets[UnitIndex.Player1];
                    }


                    Debug.Log("OnSelectEnemyUnit: " + GetSelectTarget(UnitIndex.Player1));
                    break;
                case QuestPlayType.Multi:

                    // The local player's slot is its network number plus one.
                    UnitIndex self_index = (UnitIndex)(Singleton<SatMultiPlayManager>.Instance.MultiPlayManager.MyNumber + 1);

                    SetSelectTarget(self_index, enemy, is_multi:true);

                    IDictionary<UnitIndex, PlayerUnit> player_units = StageController.Instance.BattleUnitController.PlayerUnits;

                    // Assumes player units are keyed Player1..PlayerN in order. Each other unit
                    // the local side owns toggles the same enemy separately, so a unit that was
                    // already on it is deselected.
                    for (int i = 0; i < player_units.Count; i++)
                    {
                        UnitIndex player_index = (UnitIndex)(i + 1);

                        if (self_index == player_index)
                        {
                            continue;
                        }

                        if(player_units[player_index].IsMyUnit == false)
                        {
                            continue;
                        }
                        
                        if (selectTargets.ContainsKey(player_index))
                        {
                            SetSelectTarget(player_index, enemy, is_multi: true);
                        }
                    }

                    // Only the local player's pick is sent, as its slot number and the enemy's
                    // index.
                    Singleton<SatMultiPlayManager>.Instance.MultiPlayManager.SendSetAttackTargetRPC((int)self_index, (int)index);

                    Debug.Log("OnSelectEnemyUnit: " + GetSelectTarget(self_index));
                    break;
            }
        }

        /// <summary>
        /// Applies a multi-mode toggle for any player, so sending the same enemy twice deselects
        /// it.
        /// </summary>
        public void SelectEnemyUnit(UnitIndex player_unit_index , UnitIndex enemy_unit_index)
        {
            if (!Singleton<BattleManager>.ExistInstance || !Singleton<BattleManager>.Instance.IsBattleStart)
            {
                return;
            }

            EnemyUnit enemy = (EnemyUnit)StageController.Instance.BattleUnitController.GetUnitBase(enemy_unit_index);
            SetSelectTarget(player_unit_index, enemy, is_multi: true);

            Debug.Log("OnSelectEnemyUnit: " + GetSelectTarget(player_unit_index));

        }

        /// <summary>
        /// Clears the pick by resubmitting the current target and relying on the toggle; it does
        /// nothing when there is no pick.
        /// </summary>
        public void RemoveEnemyUnitTarget(UnitIndex player_unit_index)
        {
            EnemyUnit target = GetSelectTarget(player_unit_index);

            if(target == null)
            {
                return;
            }

            SetSelectTarget(player_unit_index, target, is_multi: true);

            Debug.Log("OnSelectEnemyUnit: " + target.UnitIndex);
        }

        void OnDead(EnemyUnit unit)
        {
            DeselectTarget(unit);
        }

        /// <summary>
        /// Player units get an enemy target, and enemy units get a player target, forced to Player1
        /// during an unfinished tutorial with `TargetSelectLeader` set. Any other source returns
        /// null.
        /// </summary>
        public UnitBase GetAttackTarget(UnitBase source, List<UnitBase> canditates)
        {
            if (source is PlayerUnit)
            {
                return GetAttackEnemyTarget(source, canditates);
            }
            
            if (source is EnemyUnit)
            {
                if(!Singleton<PelraVan.Tutorial.TutorialManager>.Instance.IsTutorialEnd && TargetSelectLeader)
                {
                    return StageController.Instance.BattleUnitController.PlayerUnits[UnitIndex.Player1];
                }

                return GetAttackPlayerTarget(source, canditates);
            }

            return null;
        }

        /// <summary>
        /// With no candidates given, every current player unit is eligible and one is drawn with
        /// the `Random` extension.
        /// </summary>
        private UnitBase GetAttackPlayerTarget(UnitBase source, List<UnitBase> canditates)
        {
            if(canditates == null)
            {
                canditates = new List<UnitBase>();

                foreach(var unit in StageController.Instance.BattleUnitController.PlayerUnits.Values)
                {
                    canditates.Add(unit);
                }
            }

            return canditates.Random();
        }

        /// <summary>
        /// A unit's manual pick always wins; otherwise the unit's top monster temperament chooses
        /// the target.
        /// </summary>
        private UnitBase GetAttackEnemyTarget(UnitBase source, List<UnitBase> canditates)
        {
            if(selectTargets[source.UnitController.UnitIndex] != null)
            {
                return selectTargets[source.UnitController.UnitIndex];
            }

            if (canditates == null)
            {
                canditates = new List<UnitBase>();

                foreach (var unit in StageController.Instance.BattleUnitController.EnemyUnits.Values)
                {
                    canditates.Add(unit);
                }
            }
            // Sorting below reorders the caller's list.

            DoubleUnit du = source.Unit as DoubleUnit;

            switch (du.Unit.TopMonster.Temperament)
            {
                case TemperamentKind.Barance:
                case TemperamentKind.Carefree:
                    // This branch draws from all current enemies and ignores `canditates`.
                    return StageController.Instance.BattleUnitController.EnemyUnits.Values.Random();
                case TemperamentKind.Wild:
                    // Sorts by `NormalizeHP` descending and then draws among the ties at the top.
                    // With HP 80, 40 and 80, the order becomes 80, 80, 40 and one of the two 80s
                    // is returned.
                    canditates.Sort((a,b) => b.NormalizeHP - a.NormalizeHP);
                    int hp = canditates[0].NormalizeHP;
                    UnitBase unitBaseAt = canditates.Where(a => a.NormalizeHP == hp).Random();

                    string msg = string.Empty;
                    foreach (var ub in canditates)
                    {
                        msg += string.Format("{0} ",ub.NormalizeHP);
                    }

                    Debug.Log("TARGET:" + msg);
                    return unitBaseAt;
                case TemperamentKind.Tightly:
                case TemperamentKind.Solid:
                    // Ascending sort, so the draw is among the enemies tied for the lowest
                    // `NormalizeHP`.
                    canditates.Sort((a, b) => a.NormalizeHP - b.NormalizeHP);
                    int hp2 = canditates[0].NormalizeHP;
                    UnitBase unitBaseAt2 = canditates.Where(a => a.NormalizeHP == hp2).Random();

                    string msg2 = string.Empty;
                    foreach (var ub in canditates)
                    {
                        msg2 += string.Format("{0} ", ub.NormalizeHP);
                    }

                    Debug.Log("TARGET:" + msg2);
                    return unitBaseAt2;
                default:
                    return canditates.Random();
            }
        }
    }
}
