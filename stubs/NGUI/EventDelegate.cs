// Stand-in for NGUI's EventDelegate: a callback kept in a list; Execute runs the list and drops one-shot entries.
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();
	readonly Callback m_callback;
	public bool oneShot;

	public EventDelegate(Callback call) { m_callback = call; }

	public static void Set(List<EventDelegate> list, Callback callback) { list.Clear(); list.Add(new EventDelegate(callback)); }

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (var d in list.ToArray())
		{
			if (d.oneShot) list.Remove(d);
			if (d.m_callback != null) d.m_callback();
		}
	}
}
