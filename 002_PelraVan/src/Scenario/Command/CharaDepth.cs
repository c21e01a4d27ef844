/*
 * Sets the drawing depth of the character given by name to the integer depth, then completes
 * immediately. It takes the container from Root rather than from the scenario resources.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.GUI;
using PelraVan.GUI.Scenario;
using PelraVan.SatScripter;

namespace PelraVan.Scenario.Command
{
  public class CharaDepth : CommandBase 
  {
    public const string KEY_NAME = "name";
    public const string KEY_DEPTH = "depth";

    public override void CommandStart (CommandInfo commandInfo)
    {
      CharaContainer chara = Singleton<Root>.Instance.GetGUIComponent<CharaContainer> ();
      Dictionary<string, string> paramDict = commandInfo.commandParams.GetTable ();
      string id = paramDict [ KEY_NAME ];
      // Both parameters are required: a missing key or a non-integer depth throws.
      int depth = int.Parse (paramDict [KEY_DEPTH]);
      chara.SetDepthChara (id, depth);
      Finish ();
    }
  }
}
