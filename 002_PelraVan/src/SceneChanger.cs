using UnityEngine.SceneManagement;

namespace PelraVan
{
	/// <summary>
	/// Changes the whole scene (outside MainMenu); PassValue is left for the next scene to read.
	/// </summary>
	public class SceneChanger : Singleton<SceneChanger>
	{
		public object PassValue { get; set; }

		public void ChangeScene(Scene scene)
		{
			SceneManager.LoadScene(scene.ToString());
		}
	}
}
