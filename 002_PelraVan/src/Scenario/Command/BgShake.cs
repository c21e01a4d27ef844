/*
 * Shakes the scenario background for a fixed 0.125 seconds, horizontally unless vertical is
 * present. It ends at once in skip mode or with nowait=true, and otherwise on the first update
 * after the shake calls back.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.SatScripter;
using PelraVan.GUI;
using PelraVan.GUI.Scenario;

namespace PelraVan.Scenario.Command
{
  public class BgShake : CommandBase
  {
    public const string KEY_VERTICAL = "vertical";
    public const string KEY_NOWAIT = "nowait";

    public bool _isEnd;

    public override void CommandStart (CommandInfo commandInfo)
    {
      // Reset on every start because the factory reuses one instance, so a flag left from the
      // previous run would end this one at once.
      _isEnd = false;
      BackGround bg = Singleton<ScenarioManager>.Instance.Resource.GetGUI<BackGround> ();
      Dictionary<string, string> paramDict = commandInfo.commandParams.GetTable ();
      bool isVertical = paramDict.ContainsKey (KEY_VERTICAL);
      float time = 0.125f;
      // Unlike vertical, nowait is parsed with bool.Parse, so it needs "true" or "false".
      bool isNowait = paramDict.ContainsKey (KEY_NOWAIT) ? bool.Parse (paramDict [KEY_NOWAIT]) : false;

      if (_commandController.IsSkipMode) {
        Finish ();
        return;
      }

      if (isNowait) {
        // 即終了
        bg.Shake (time, isVertical);
        Finish ();
      } else {
        // 通常
        bg.Shake (time, isVertical, () => {
          _isEnd = true;
        });
      }

    }

    public override void CommandUpdate ()
    {
      if (_isEnd) {
        Finish ();
      }
    }
  }
}
