/*
 * Routes the debug top menu's buttons. Most of them set the DebugMenu's mode to switch pages,
 * while the UsrData and MstData buttons instead open a TestPropertyEditor on the matching
 * singleton.
 */
using UnityEngine;
using PelraVan;

namespace PelraVan
{
    public class DebugTopMenu : MonoBehaviour
    {
        [SerializeField]
        private DebugMenu _debugMenu;

        public void OnLogViewerButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.LogViewer;
        }

        public void OnSceneSelectButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.SceneSelect;
        }

        public void OnParamTuningButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.ParamTuning;
        }

        public void OnAcceptGimmeButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.AcceptGimme;
        }

        public void OnBattleButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.Battle;
        }

        public void OnUsrDataButton()
        {
            // This opens an editor on the UsrData instance without changing NowMode.
            TestPropertyEditor.Create(UsrData.Instance);
        }

        public void OnMstDataButton()
        {
            TestPropertyEditor.Create(MstData.Instance);
        }

        public void OnBookButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.Book;
        }

        public void OnTutorialButton()
        {
            _debugMenu.NowMode = DebugMenu.Mode.Tutorial;
            // After switching to the tutorial page, this refreshes its DebugTutorial button label,
            // and skips that step when DebugMenu returns no object for the mode.
            GameObject o = _debugMenu.GetMenuObject(DebugMenu.Mode.Tutorial);
            if (o != null)
            {
                o.GetComponent<DebugTutorial>().SetButtonLabel();
            }
        }
    }
}
