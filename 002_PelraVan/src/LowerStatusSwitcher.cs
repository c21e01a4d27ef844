/*
 * Toggles between a main and a sub status panel by cross-fading their alpha tweens each time the
 * switch is clicked. Awake replaces the click handlers with this toggle, then puts both panels
 * into the main state. IsMainStatus exposes the current side, and DropCounterGUIController reads
 * it to choose which icon to target.
 */
using UnityEngine;

namespace PelraVan
{
	public class LowerStatusSwitcher : MonoBehaviour
	{
		#region serialize

		[SerializeField]
		private TweenAlpha mainStatus;

		[SerializeField]
		private TweenAlpha subStatus;

		[SerializeField]
		private UIEventTrigger switchEventListener;
		
		#endregion

		#region field

		private bool isMainStatus;

		#endregion

		#region property

		public bool IsMainStatus
		{
			get { return this.isMainStatus; }
		}

		#endregion

		#region unity

		private void Awake()
		{
			this.isMainStatus = true;

			// Clearing first leaves the toggle as the only click handler, even if others were
			// assigned in the inspector.
			this.switchEventListener.onClick.Clear();
			this.switchEventListener.onClick.Add(new EventDelegate(delegate
			{
				if (this.isMainStatus == true)
				{
					// Each tween factor is set explicitly before playing, so every fade starts
					// from fully shown or fully hidden, even if a previous fade was cut off
					// midway.
					this.mainStatus.tweenFactor = 1f;
					this.mainStatus.PlayReverse();
					// The sub panel is activated before it fades in; no code here deactivates it
					// when it fades back out.
					this.subStatus.gameObject.SetActive(true);
					this.subStatus.tweenFactor = 0;
					this.subStatus.PlayForward();
				}
				else
				{
					this.mainStatus.tweenFactor = 0;
					this.mainStatus.PlayForward();
					this.subStatus.tweenFactor = 1f;
					this.subStatus.PlayReverse();
				}
				this.isMainStatus = !isMainStatus;
			}));

			this.ForceUpdate();
		}

		private void ForceUpdate()
		{
			if (this.isMainStatus == true)
			{
				this.mainStatus.tweenFactor = 1f;
				this.subStatus.tweenFactor = 0f;
				this.mainStatus.PlayForward();
				this.subStatus.PlayReverse();
			}
			else
			{
				this.mainStatus.tweenFactor = 0f;
				this.subStatus.tweenFactor = 1f;
				this.mainStatus.PlayReverse();
				this.subStatus.PlayForward();
			}
		}

		#endregion

		#region method

		private void OnSwitch()
		{
			
		}

		#endregion

	}

}
