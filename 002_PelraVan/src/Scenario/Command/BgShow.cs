/*
 * Shows the background named by id immediately, with no transition time, tinted by optional red,
 * green and blue values, and completes in the same call.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.SatScripter;
using PelraVan.GUI.Scenario;

namespace PelraVan.Scenario.Command
{
  public class BgShow : CommandBase 
  {
    public const string KEY_ID = "id";
    public const string KEY_RED = "red";
    public const string KEY_GREEN = "green";
    public const string KEY_BLUE = "blue";

    public override void CommandStart (CommandInfo commandInfo)
    {
      BackGround bg = Singleton<ScenarioManager>.Instance.Resource.GetGUI<BackGround> ();
      Dictionary<string, string> paramDict = commandInfo.commandParams.GetTable ();
      string id = paramDict [ KEY_ID ];
      // Each channel defaults to 1 and alpha is fixed at 1, so green=0 and blue=0 alone give
      // Color(1, 0, 0, 1).
      Color color = new Color (
                      paramDict.ContainsKey (KEY_RED) ? float.Parse (paramDict [KEY_RED]) : 1.0f, 
                      paramDict.ContainsKey (KEY_GREEN) ? float.Parse (paramDict [KEY_GREEN]) : 1.0f,
                      paramDict.ContainsKey (KEY_BLUE) ? float.Parse (paramDict [KEY_BLUE]) : 1.0f, 
                      1.0f
                    );

      bg.Show (id, 0, color);

      Finish ();
    }
  }
}
