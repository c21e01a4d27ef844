/*
 * Changes the scenario background to the image given by id, with a transition of "time" seconds
 * (default 0.5) and an RGB tint. The command ends at once with nowait, and otherwise when the
 * transition calls back. Skipping stops the animation and ends the command.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.SatScripter;
using PelraVan.GUI;
using PelraVan.GUI.Scenario;

namespace PelraVan.Scenario.Command
{
  public class BgMod : CommandBase 
  {
    public const string KEY_ID = "id";
    public const string KEY_TIME = "time";
    public const string KEY_RED = "red";
    public const string KEY_GREEN = "green";
    public const string KEY_BLUE = "blue";
    public const string KEY_NOWAIT = "nowait";

    public override void CommandStart (CommandInfo commandInfo)
    {
      BackGround bg = Singleton<ScenarioManager>.Instance.Resource.GetGUI<BackGround> ();
      Dictionary<string, string> paramDict = commandInfo.commandParams.GetTable ();
      string id = paramDict [KEY_ID];
      float time = paramDict.ContainsKey (KEY_TIME) ? float.Parse (paramDict [KEY_TIME]) : 0.5f;
      // Missing channels default to 1 and alpha is always 1, so red=0.5 alone gives Color(0.5, 1,
      // 1, 1).
      Color color = new Color (
                      paramDict.ContainsKey (KEY_RED) ? float.Parse (paramDict [KEY_RED]) : 1.0f, 
                      paramDict.ContainsKey (KEY_GREEN) ? float.Parse (paramDict [KEY_GREEN]) : 1.0f,
                      paramDict.ContainsKey (KEY_BLUE) ? float.Parse (paramDict [KEY_BLUE]) : 1.0f, 
                      1.0f
                    );
      // 即終了
      if (paramDict.ContainsKey (KEY_NOWAIT)) { 
        // Only the presence of nowait counts; its value is never read.
        bg.Show (id, time, color);
        Finish ();
        return;
      }

      // 通常
      bg.Show (id, time, color, () => {
        Finish ();
      });
    }

    public override void SkipCommandUpdate ()
    {
    	BackGround bg = Singleton<ScenarioManager>.Instance.Resource.GetGUI<BackGround> ();
      bg.StopAnimateCoroutine ();
      Finish ();
    }
  }
}
