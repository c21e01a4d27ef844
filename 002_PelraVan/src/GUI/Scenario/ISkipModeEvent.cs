using UnityEngine;

namespace PelraVan.GUI.Scenario
//*ISkipModeEvent.cs
{
    /// <summary>
    /// スキップモードの各オブジェクトへの通知
    /// </summary>
    public interface ISkipModeEvent
    {
        /// <summary>
        /// スキップモードが開始したとき
        /// </summary>
        void StartSkipMode();

        /// <summary>
        /// スキップモードが終了したとき
        /// </summary>
        void EndSkipMode();
    }
}
