/*
 * Waits for startup, creates the ScenarioManager singleton and runs the "WaitSample" scenario from
 * a bundle. The callback it passes destroys all scenario resources.
 */
using System.Collections;
using UnityEngine;

namespace PelraVan.Scenario
{
  public class CommandControllerTest : MonoBehaviour
  {
    public PelraVan.SatScripter.CommandInfoChunk chunk;

    private IEnumerator Start ()
    {
      yield return StartCoroutine (Singleton<Startup>.Instance.Wait ());
      ScenarioManager manager = Singleton<ScenarioManager>.CreateInstance ();
      yield return manager.StartScenarioByBundle ("WaitSample", () => {
        manager.Resource.AllDestroy ();
      });
    }
  }
}
