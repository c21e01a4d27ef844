/*
 * Unity component with a serialized label and two public button handlers.
 */
using UnityEngine;

public class DebugTutorial : MonoBehaviour {

	[SerializeField]
	UILabel forceDisplay;

	public void OnForceTutorial()
	{
	}

	public void SetButtonLabel()
	{
	}
}
