// Stand-in for UnityEngine.Events: the delegates and events that uGUI controls raise.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	/// <summary>
	/// Only runtime listeners are kept here; Unity's event also calls the persistent listeners
	/// serialized with it.
	/// </summary>
	public class UnityEvent
	{
		readonly List<UnityAction> m_calls = new List<UnityAction>();
		public void AddListener(UnityAction call) { m_calls.Add(call); }
		public void Invoke() { foreach (var c in m_calls.ToArray()) c(); }
	}

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> m_calls = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) { m_calls.Add(call); }
		public void Invoke(T0 arg0) { foreach (var c in m_calls.ToArray()) c(arg0); }
	}
}
