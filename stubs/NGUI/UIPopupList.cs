// Stand-in for NGUI's UIPopupList: its items and the picked value (empty, as Unity loads a string); a
// change of value runs onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	string m_value = "";
	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	public string value
	{
		get { return m_value; }
		set { m_value = value; EventDelegate.Execute(onChange); }
	}
}
