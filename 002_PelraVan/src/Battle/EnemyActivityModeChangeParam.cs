/*
 * Holds one enemy rule for switching activity mode, made of a priority, a condition kind, a
 * threshold value and the mode to switch to. MstEncountData builds these records from JSON, and
 * EncountData carries them.
 */
namespace PelraVan.Battle
{
    /// <summary>
    /// 敵の行動モード変更パラメータ
    /// </summary>
    public class EnemyActivityModeChangeParam
    {
        public EnemyActivityModeChangeParam(int priority, ActivityModeChangeCondition condition, int value, ActivityMode activityMode)
        {
            Priority          = priority;
            Condition         = condition;
            Value             = value;
            this.ActivityMode = activityMode;
        }

        public int Priority                             { get; private set; }
        public ActivityModeChangeCondition Condition    { get; private set; }
        public int Value                                { get; private set; }
        public ActivityMode ActivityMode                { get; private set; }
    }
}
