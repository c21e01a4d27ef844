/*
 * Acts as a transient menu scene: as soon as it prepares to appear, it steps back one frame later.
 * While it lives, it forces the tap guard on after every finished scene change, and it
 * unsubscribes when destroyed.
 */
using System.Collections;
using PelraVan.GUI;

namespace PelraVan
{
  public class Reload : MenuBase 
  {
    public override Scene MyScene {
      get {
        return Scene.Reload;
      }
    }

    public override Scene ParentScene {
      get {
        return Scene.Home;
      }
    }

    protected override void OnCreate(object passValue) 
    {
      Singleton<MainMenu>.Instance.TransitionManager.onFinishedChangeScene += ForceTapGuard;
      OnPrepareIn += () => {
        StartCoroutine (BackScene ());
      };
    }

    private IEnumerator BackScene ()
    {
      // Waits one frame so the back transition starts outside the OnPrepareIn callback.
      yield return null;
      Singleton<MainMenu>.Instance.TransitionManager.BackScene ();
    }

    private void ForceTapGuard ()
    {
      Singleton<MainMenu>.Instance.TransitionManager.TapGuardGUI.Active = true;
    }

    protected override void OnDestroyScene ()
    {
      Singleton<MainMenu>.Instance.TransitionManager.onFinishedChangeScene -= ForceTapGuard;
      base.OnDestroyScene ();
    }
  }
}
