using UnityEngine;

namespace PelraVan.Tutorial
{
	/// <summary>
	/// The tutorial's progress: whether the tutorial has ended.
	/// </summary>
	public class TutorialManager : MonoBehaviour
	{
		public bool IsTutorialEnd { get; set; }
	}
}
