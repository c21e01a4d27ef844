using UnityEngine;

namespace PelraVan.GUI.Dialog
{
	/// <summary>
	/// The action window of one player unit; its callbacks hand it on with the action picked.
	/// </summary>
	public class BattleActionList : MonoBehaviour
	{
	}
}
