/*
 * Loads the background GUI, then the background image named by id, and ends only after both
 * coroutines have called back.
 */
using UnityEngine;
using System.Collections.Generic;
using PelraVan.SatScripter;
using PelraVan.GUI.Scenario;

namespace PelraVan.Scenario.Command
{
  public class BgNew : CommandBase 
  {
    public const string KEY_ID = "id";

    public override void CommandStart (CommandInfo commandInfo)
    {
      StartCoroutine (Singleton<ScenarioManager>.Instance.Resource.LoadGUI<BackGround> ((BackGround bg) => {
        // Parameters are read inside the callback, once the BackGround exists.
        Dictionary<string, string> paramDict = commandInfo.commandParams.GetTable ();
        string id = paramDict [KEY_ID];
        StartCoroutine(bg.Load (id, () => {
          Finish ();
        }));
      }));
    }
  }
}
