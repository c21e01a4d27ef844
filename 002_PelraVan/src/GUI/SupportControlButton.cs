using UnityEngine;
using PelraVan.Battle;

namespace PelraVan.GUI
{
	/// <summary>
	/// One support balloon button, kept over its unit. HideSupport(true) removes it at once; otherwise
	/// it is marked and removed at the balloon manager's next phase update.
	/// </summary>
	public class SupportControlButton : MonoBehaviour
	{
		Transform _target;

		public bool IsRemove { get; private set; }

		public void ShowSupport(Transform target, BattleSupportTypeBit type, SupportManager.Mode mode)
		{
			_target = target;
			IsRemove = false;
			gameObject.SetActive(true);
			LateUpdate();
		}

		public void HideSupport(bool immediate)
		{
			IsRemove = true;
			if (immediate)
			{
				RemoveButton();
			}
		}

		public void RemoveButton()
		{
			Destroy(gameObject);
		}

		void LateUpdate()
		{
			if (_target != null)
			{
				transform.localPosition = _target.GetNGUIPositionByUICamera();
			}
		}
	}
}
