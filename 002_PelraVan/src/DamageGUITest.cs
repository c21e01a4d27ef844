/*
 * Drives a stress test of the damage popups: after startup finishes it loads a DamageGUI from the
 * "gui/battle/scenes" bundle and pools four popups per type. It then spawns one random popup every
 * 0.1 seconds, forever.
 */
using UnityEngine;
using System.Collections;
using PelraVan.GUI;

namespace PelraVan
{
	public class DamageGUITest : MonoBehaviour
	{
		private DamageGUI damagePopupGUI;

	    private IEnumerator Start()
	    {
	    	// GUIがそろったタイミングで呼ばれるようにしたいからWaitを使いこの位置に置きました
	    	// GUIをGUIだけでずらすように使う場合はここを無視
	    	yield return StartCoroutine(Startup.Instance.Wait());
	    	
	    	// 生成
	        yield return StartCoroutine(Root.Instance.CreateGUIByBundle<DamageGUI>(
	        (DamageGUI obj) => {
	        	damagePopupGUI = obj;
	        	// 事前にnew確保する数を決める
	        	damagePopupGUI.PreLoadPopups(4);
	        }, "gui/battle/scenes", false));

			StartCoroutine(TestUpdate());
	    }

		private IEnumerator TestUpdate()
		{
			while (true) {
				yield return new WaitForSeconds(0.1f);

				var types = System.Enum.GetValues(typeof(DamageGUI.Type));
				var type = (DamageGUI.Type)types.GetValue(Random.Range(0, types.Length));
				var position = new Vector2(Random.Range(-200, 200), Random.Range(-500, 500));
				int number = Random.Range(1, 1000);
				// Compatibility 100 always shows the neutral label. Once all four pooled popups of
				// a type are on screen, further calls for that type only log a warning.
				damagePopupGUI.SpawnPopup(type, position, number, 100);
			}
	    }
	}
}
