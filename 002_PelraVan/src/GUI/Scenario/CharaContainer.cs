using UnityEngine;

namespace PelraVan.GUI.Scenario
{
	/// <summary>
	/// Holds the scenario's characters (its CharaAnim children, by object name); while skipping they
	/// only record their changes, applied when the skip ends.
	/// </summary>
	public class CharaContainer : MonoBehaviour, ISkipModeEvent
	{
		/// <summary>
		/// Sets the depth of the panel the character is drawn on.
		/// </summary>
		public void SetDepthChara(string name, int depth)
		{
			foreach (CharaAnim chara in GetComponentsInChildren<CharaAnim>(true)) {
				if (chara.name == name) {
					chara.GetComponent<UIPanel>().depth = depth;
				}
			}
		}

		public void StartSkipMode()
		{
			foreach (CharaAnim chara in GetComponentsInChildren<CharaAnim>(true)) {
				chara.SetSkipMode(true);
			}
		}

		public void EndSkipMode()
		{
			foreach (CharaAnim chara in GetComponentsInChildren<CharaAnim>(true)) {
				chara.SetSkipMode(false);
				chara.ApplyData();
			}
		}
	}
}
