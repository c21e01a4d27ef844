// Stand-in for NGUI's UIButton: a click (the OnClick message) runs onClick while it is enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
	public bool isEnabled { get; set; } = true;

	void OnClick() { if (isEnabled) EventDelegate.Execute(onClick); }
}
