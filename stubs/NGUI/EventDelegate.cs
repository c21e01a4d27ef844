// Stand-in for NGUI's EventDelegate: a callback held in an event list (a button's onClick, a
// tween's onFinished, ...), run when the event fires (once, if oneShot).
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback m_callback;
	public bool oneShot;

	public EventDelegate(Callback call) { m_callback = call; }

	public static void Set(List<EventDelegate> list, Callback callback) { list.Clear(); Add(list, callback); }
	public static void Add(List<EventDelegate> list, Callback callback) { list.Add(new EventDelegate(callback)); }
	public static void Remove(List<EventDelegate> list, Callback callback) { list.RemoveAll(d => d.m_callback == callback); }

	internal static void Execute(List<EventDelegate> list)
	{
		foreach (var d in list.ToArray()) { if (d.oneShot) list.Remove(d); d.m_callback(); }
	}
}
