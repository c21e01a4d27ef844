/*
 * Tests the batched popup call. It loads and pools a DamageGUI the same way as the single-popup
 * test, then loops, spawning three random popups at once. Before spawning the next three it waits
 * until DamageGUI reports that all of them have finished.
 */
using UnityEngine;
using System.Collections;
using PelraVan.GUI;

namespace PelraVan
{
    public class DamageGUITest2 : MonoBehaviour
    {
        private DamageGUI damagePopupGUI;
        /// <summary>
        /// Starts true so the first Wait finishes at once and the first batch spawns without delay.
        /// </summary>
        private bool isEnd = true;

        IEnumerator Start()
        {
            // GUIがそろったタイミングで呼ばれるようにしたいからWaitを使いこの位置に置きました
            // GUIをGUIだけでずらすように使う場合はここを無視
            yield return StartCoroutine(Startup.Instance.Wait());

            // 生成
            yield return StartCoroutine(Root.Instance.CreateGUIByBundle<DamageGUI>(
                    (DamageGUI obj) =>
                {
                    damagePopupGUI = obj;
                    // 事前にnew確保する数を決める
                    damagePopupGUI.PreLoadPopups(4);
                }, "gui/battle/scenes", false));

            StartCoroutine(TestUpdate());
        }

        IEnumerator Wait()
        {
            while (!isEnd)
            {
                yield return null;
            }
        }

        IEnumerator TestUpdate()
        {
            while (true)
            {
                yield return StartCoroutine(Wait());
                this.isEnd = false;

                var param1 = CreateParam();
                var param2 = CreateParam();
                var param3 = CreateParam();

                // DamageGUI keeps this callback and calls it from its Update once no pooled popup
                // is active, which sets isEnd and releases the next Wait.
                damagePopupGUI.SpawnPopup(() => isEnd = true,
                    param1, param2, param3);
            }
        }

        DamageGUI.PopupParam CreateParam()
        {
            var types = System.Enum.GetValues(typeof(DamageGUI.Type));
            var type = (DamageGUI.Type)types.GetValue(Random.Range(0, types.Length));
            var position = new Vector2(Random.Range(-200, 200), Random.Range(-500, 500));
            int number = Random.Range(1, 300);
            // The number doubles as compatibility. With Random.Range(1, 300) giving 1 to 299, a 42
            // shows the unfavorable label, a 150 becomes 100 and shows the neutral one, and a 250
            // shows the advantage one.
            if(number >= 100 && number < 200) {
                number = 100;
            }

            return new DamageGUI.PopupParam(type, position, number, number);
        }
    }
}
