// Stand-in for NGUI's UIToggle: on or off; in a group (group > 0) one toggle at most is on.
// A click (the OnClick message) turns it on (a grouped one) or over; a change runs onChange.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	static readonly List<UIToggle> s_all = new List<UIToggle>();
	public int group;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public bool value { get; private set; }

	public static UIToggle GetActiveToggle(int group) { return s_all.FirstOrDefault(t => t != null && t.group == group && t.value); }

	public void Set(bool state)
	{
		if (state && group != 0) foreach (var t in s_all.ToArray()) if (t != this && t != null && t.group == group && t.value) t.Set(false);
		if (value == state) return;
		value = state;
		EventDelegate.Execute(onChange);
	}

	void Awake() { s_all.Add(this); }
	void OnDestroy() { s_all.Remove(this); }
	void OnClick() { Set(group != 0 || !value); }
}
