// Stand-in for NGUI's UIInput: holds the typed text; a change of value runs onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	string m_value = "";
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public string defaultText { get; set; }
	public string value
	{
		get { return m_value; }
		set { if (m_value == value) return; m_value = value; EventDelegate.Execute(onChange); }
	}
}
