/*
 * Starts and stops an effect by activating and deactivating the GameObject of a serialized alpha
 * tween; every method does nothing when no tween is assigned. IsPlayEffect reports whether that
 * GameObject is itself active, not whether the tween is still running.
 */
using UnityEngine;

namespace PelraVan
{
	public class EffectTweenController : MonoBehaviour
	{

		#region serialize

		[SerializeField]
		private TweenAlpha effectTween;

		#endregion

		#region field

		#endregion

		#region property

		#endregion

		#region method

		/// <summary>
		/// エフェクト再生
		/// </summary>
		public void PlayEffect()
		{
			if (this.effectTween != null)
			{
				this.effectTween.gameObject.SetActive(true);
				this.effectTween.PlayForward();
			}
		}

		/// <summary>
		/// エフェクト停止
		/// </summary>
		public void StopEffect()
		{
			if (this.effectTween != null)
			{
				this.effectTween.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// エフェクト生存確認
		/// </summary>
		public bool IsPlayEffect()
		{
			if (this.effectTween != null)
			{
				return this.effectTween.gameObject.activeSelf;
			}			
			return false;
		}

		#endregion

		#region unity event

		#endregion

		#region private method

		#endregion

		#region other class


		#endregion
	}

	
}
