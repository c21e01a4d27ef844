/*
 * Declares the button entry points and the scene-change method of a debug scene selection screen.
 */
using UnityEngine;

namespace PelraVan
{
	public class DebugSelectScene : MonoBehaviour
	{
		public void OnToSplashLogoButton()
		{
		}

		public void OnToDebugSkillButton()
		{
		}

		void ChangeScene(Scene selectScene)
		{
		}
	}
}
