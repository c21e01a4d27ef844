/*
 * Drives the pre-registration screen. After startup it either jumps straight into the pre-download
 * or builds the screen GUI from a bundle. It then wires the tap area to the title and the download
 * button by download state, and fades in. OnDestroy releases the GUI when the object goes away.
 */
using UnityEngine;
using System.Collections;
using PelraVan.GUI;

namespace PelraVan
{
  public class PreRegist : MonoBehaviour
  {
    private PreRegistGUI _preRegistGUI;

    private IEnumerator Start ()
    {
      yield return StartCoroutine (Singleton<Startup>.Instance.Wait ());

      // A pending pre-download skips the screen entirely and no GUI is created, so OnDestroy later
      // finds a null field and destroys nothing.
      if (BundleInfo.preDownloadState == BundleInfo.PreDownloadState.Pending) {
        StartPreDownload ();
        yield break;
      }

      // 背景ピックアップ画像をデフォルトに戻しておく
      Singleton<BG>.Instance.Pattern = BGGUI.Pattern.DefaultNoneFigure;

      yield return StartCoroutine (Singleton<Root>.Instance.CreateGUIByBundle<PreRegistGUI> (gui => {
        _preRegistGUI = gui;
        EventDelegate.Set (gui.ScreenTapArea.onClick, ToTitle);

        // Only Nothing and Finished wire the button, and any other state leaves it without a
        // handler. Nothing hides the stamp and starts the download, while Finished shows it and
        // only opens the completed-download dialog.
        if (BundleInfo.preDownloadState == BundleInfo.PreDownloadState.Nothing) {
          gui.DoneStamp.SetActive (false);
          EventDelegate.Set (gui.DownloadButton.onClick, StartPreDownload);
        } else if (BundleInfo.preDownloadState == BundleInfo.PreDownloadState.Finished) {
          gui.DoneStamp.SetActive (true);
          EventDelegate.Set (gui.DownloadButton.onClick, FinishDownloadDialog);
        }
      }));

      Singleton<FadeSystem>.Instance.StartFadeIn (null);
    }

    private void OnDestroy ()
    {
      // Returns early when Root no longer exists, so no GUI destruction is attempted through a
      // missing singleton.
      if (!Singleton<Root>.ExistInstance) {
        return;
      }

      if (_preRegistGUI != null) {
        _preRegistGUI = null;
        Singleton<Root>.Instance.DestroyGUI<PreRegistGUI> ();
      }
    }

    private void ToTitle () 
    {
      Singleton<FadeSystem>.Instance.StartFadeOut (0.5f, () => {
        Singleton<SceneChanger>.Instance.ChangeScene (Scene.Title);
      });
    }

    private void StartPreDownload ()
    {
      Singleton<FadeSystem>.Instance.StartFadeOut (0.5f, () => {
        Download.Param param = new Download.Param ();
        param.nextStep = Download.NextDownload.downloadPreRegist;
        param.type = Download.Param.downloadType.downloadTypePreRegist;
        param.passValue = null;
        // PassValue is set before ChangeScene so the parameters are in place when the Download
        // scene is entered.
        Singleton<SceneChanger>.Instance.PassValue = param;
        Singleton<SceneChanger>.Instance.ChangeScene (Scene.Download);
      });
    }

    private void FinishDownloadDialog () 
    {
      Singleton<Dialog>.Instance.Show (string.Empty, "ダウンロードは完了しています。\n\nサービス開始まで\n今しばらくお待ち下さい。", new PelraVan.GUI.Common.ButtonParam[] {
        new PelraVan.GUI.Common.ButtonParam ("OK", PelraVan.GUI.Common.Button.Color.Type_2, () => {
          Singleton<Dialog>.Instance.Close (null);
        }, null, false)
      });
    }
  }
}
