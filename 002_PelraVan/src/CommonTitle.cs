/*
 * Static helpers for the title screen. A coroutine creates the scenario and tutorial manager
 * singletons if they are missing, and waits for the tutorial manager to initialize. A second
 * method shows a dialog with a single service-end button, which closes the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PelraVan;
using PelraVan.GUI;
using UnityEngine.SceneManagement;
using PelraVan.Tutorial;
using PelraVan.GUI.Common;

namespace PelraVan
{

public static class CommonTitle
{
    static Action ezt;

    public static IEnumerator ScenarioAndTutorialManagerInit()
	{
		if (!Singleton<ScenarioManager>.ExistInstance)
		{
			Singleton<ScenarioManager>.CreateInstance();
		}
		if (!Singleton<TutorialManager>.ExistInstance)
		{
			Singleton<TutorialManager>.CreateInstance();
			// The tutorial manager is initialized only when this coroutine creates it, so an
			// existing instance is not initialized again.
			yield return Singleton<TutorialManager>.Instance.Initialize();
		}

		yield return null;
    }

	public static void ShowServiceEndDialog()
	{
		var btns = new ButtonParam[]{
			new ButtonParam(
				MstData.Text.Format(TextID.TI_D_serviceEnd_ok),
				Button.Color.Type_4,
				()=>
				{
					Singleton<Dialog>.Instance.Close(null);
				},
				null,
				false)
		};
		string body = MstData.Text.Format(TextID.TI_D_serviceEnd_txt);
		Singleton<Dialog>.Instance.Show(null, body, btns);
	}
}

} // namespace PelraVan
