/*
 * Starts, stops and polls a set of particle systems, assigned in the inspector, as one group.
 */
using UnityEngine;

namespace PelraVan
{
	public class EffectController : MonoBehaviour
	{
		[SerializeField]
		private	ParticleSystem[] effects;

		/// <summary>
		/// エフェクト開始
		/// </summary>
		public void PlayEffect()
		{
			foreach( var effect in this.effects )
			{
				effect.Play();
			}
		}
		
		/// <summary>
		/// エフェクト停止
		/// </summary>
		public void StopEffect()
		{
			foreach( var effect in this.effects )
			{
				effect.Stop();
			}
		}
	
		/// <summary>
		/// エフェクト再生中
		/// </summary>
		public bool IsPlayEffect()
		{
			// Returns true as soon as any one system is playing; an empty array gives false.
			foreach( var effect in this.effects )
			{
				if( effect.isPlaying )
				{
					return true;
				}
			}
			return false;
		}
	}
}
