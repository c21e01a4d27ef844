// Stand-in for NGUI's EventDelegate: a callback held in a list and run by Execute; a one-shot
// delegate leaves its list once run.
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback m_callback;
	public bool oneShot;

	public EventDelegate(Callback call) { m_callback = call; }

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (var del in list.ToArray())
		{
			if (del.oneShot) list.Remove(del);
			if (del.m_callback != null) del.m_callback();
		}
	}
}
