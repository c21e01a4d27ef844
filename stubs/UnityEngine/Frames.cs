// Stand-in for the Unity player loop: Awake/OnEnable/Start/Update/LateUpdate/OnDisable/OnDestroy,
// coroutines and yield instructions, Instantiate's copy and the blank wiring of a scene's
// serialized references. Frames.Step()/Frames.Run(n) are what the Launcher and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class YieldInstruction
	{
		internal virtual bool KeepWaiting { get { return false; } }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		readonly float m_until;
		public WaitForSeconds(float seconds) { m_until = Time.time + seconds; }
		internal override bool KeepWaiting { get { return Time.time < m_until; } }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}

	public sealed class WaitUntil : CustomYieldInstruction
	{
		readonly Func<bool> m_predicate;
		public WaitUntil(Func<bool> predicate) { m_predicate = predicate; }
		public override bool keepWaiting { get { return !m_predicate(); } }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour Owner;
		internal readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
		internal object Waiting;
		internal bool Done;
		internal int Frame = -1;
		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { Owner = owner; Stack.Push(routine); }
		internal override bool KeepWaiting { get { return !Done; } }
	}

	/// <summary>The player loop. One Step is one frame; Time advances by Time.deltaTime.</summary>
	public static class Frames
	{
		class State { public bool Awake, Started; }
		static readonly ConditionalWeakTable<Object, State> s_state = new ConditionalWeakTable<Object, State>();
		static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
		static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();

		/// <summary>Actions run at the start of the next frame (scene loads).</summary>
		internal static readonly Queue<Action> Pending = new Queue<Action>();

		public static int FrameCount { get; private set; }

		/// <summary>A coroutine that ran during a frame waits for the next frame; one started between frames runs in the next.</summary>
		static bool s_inStep;

		/// <summary>Runs one frame: pending loads, Start, Update, coroutines, LateUpdate, OnGUI, end of frame.</summary>
		public static void Step()
		{
			s_inStep = true;
			while (Pending.Count > 0) Pending.Dequeue()();
			var behaviours = Live().ToArray();
			foreach (var b in behaviours) if (Runs(b)) StartIfNeeded(b);
			foreach (var b in behaviours) if (Runs(b) && StateOf(b).Started) Send(b, "Update", null);
			RunCoroutines(false);
			foreach (var b in behaviours) if (Runs(b) && StateOf(b).Started) Send(b, "LateUpdate", null);
			foreach (var b in behaviours) if (Runs(b) && StateOf(b).Started) Send(b, "OnGUI", null);
			GUILayout.EndFrame();
			RunCoroutines(true);
			Time.Advance();
			FrameCount++;
			s_inStep = false;
		}

		public static void Run(int frames) { for (int i = 0; i < frames; i++) Step(); }

		/// <summary>Destroys every object and clears the loop, time and pending work (between tests).</summary>
		public static void Reset()
		{
			foreach (var go in GameObject.s_all.ToArray()) go.DestroyAll();
			s_coroutines.Clear();
			Pending.Clear();
			s_inStep = false;
			Time.Reset();
			Random.Reset();
			Input.touchCount = 0;
			FrameCount = 0;
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			return GameObject.s_all.ToArray().SelectMany(g => g.m_components.OfType<MonoBehaviour>());
		}

		static bool Runs(Behaviour b) { return !b.m_destroyed && b.enabled && b.gameObject.activeInHierarchy; }
		static State StateOf(Object o) { return s_state.GetOrCreateValue(o); }
		internal static bool IsAwake(Object o) { return StateOf(o).Awake; }

		static void StartIfNeeded(MonoBehaviour b)
		{
			var s = StateOf(b);
			if (s.Started) return;
			s.Started = true;
			var m = Method(b.GetType(), "Start");
			if (m == null) return;
			var e = Invoke(b, m, null) as IEnumerator;
			if (e != null) Start(b, e);
		}

		internal static void Awaken(Component c)
		{
			var s = StateOf(c);
			if (s.Awake) return;
			s.Awake = true;
			Send(c, "Awake", null);
			var b = c as Behaviour;
			if (b == null || b.enabled) Send(c, "OnEnable", null);
		}

		internal static void ActiveChanged(GameObject go, bool active)
		{
			foreach (var c in go.m_components.ToArray())
			{
				if (active) { if (!StateOf(c).Awake) Awaken(c); else if (!(c is Behaviour) || ((Behaviour)c).enabled) Send(c, "OnEnable", null); }
				else
				{
					s_coroutines.RemoveAll(r => r.Owner == c);
					if (StateOf(c).Awake && (!(c is Behaviour) || ((Behaviour)c).enabled)) Send(c, "OnDisable", null);
				}
			}
			foreach (Transform child in go.transform)
				if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, active);
		}

		internal static void Dispose(Component c)
		{
			var s = StateOf(c);
			if (s.Awake && c.gameObject.activeInHierarchy && (!(c is Behaviour) || ((Behaviour)c).enabled)) Send(c, "OnDisable", null);
			if (s.Awake) Send(c, "OnDestroy", null);
			c.m_destroyed = true;
			s_coroutines.RemoveAll(r => r.Owner == c);
		}


		static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			MethodInfo m;
			if (s_methods.TryGetValue(key, out m)) return m;
			for (var t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethod);
			s_methods[key] = m;
			return m;
		}

		/// <summary>Calls a message (Awake, Update, a handler, ...) if the object's class has it.</summary>
		public static object Send(Object target, string name, object value)
		{
			var m = Method(target.GetType(), name);
			if (m == null) return null;
			var r = Invoke(target, m, m.GetParameters().Length == 0 ? null : new[] { value });
			var e = r as IEnumerator;
			var b = target as MonoBehaviour;
			if (e != null && b != null && name != "Start") Start(b, e);
			return r;
		}

		static object Invoke(Object target, MethodInfo m, object[] args)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); return null; }
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.gameObject.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine(owner, routine);
			s_coroutines.Add(co);
			Advance(co, false);
			return co;
		}

		internal static void Stop(Coroutine co) { if (co != null) { co.Done = true; s_coroutines.Remove(co); } }

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (var co in s_coroutines.ToArray())
			{
				if (co.Done || !s_coroutines.Contains(co)) continue;
				bool eof = co.Waiting is WaitForEndOfFrame;
				if (eof != endOfFrame || (!endOfFrame && co.Frame == FrameCount)) continue;
				var y = co.Waiting as YieldInstruction;
				if (y != null && y.KeepWaiting) continue;
				Advance(co, true);
			}
		}

		/// <summary>Runs a coroutine to its next wait.</summary>
		static void Advance(Coroutine co, bool resumed)
		{
			co.Waiting = null;
			co.Frame = s_inStep ? FrameCount : -1;
			while (co.Stack.Count > 0)
			{
				var top = co.Stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception ex) { Debug.LogException(ex); more = false; co.Stack.Clear(); break; }
				if (co.Done) return;
				if (!more) { co.Stack.Pop(); continue; }
				var cur = top.Current;
				var nested = cur as IEnumerator;
				if (nested != null) { co.Stack.Push(nested); continue; }
				var y = cur as YieldInstruction;
				if (y != null && !y.KeepWaiting && !(y is WaitForEndOfFrame)) continue;
				co.Waiting = cur;
				return;
			}
			co.Done = true;
			s_coroutines.Remove(co);
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original, Transform parent)
		{
			var go = original as GameObject;
			var comp = original as Component;
			if (go == null && comp == null)
			{
				var copy = (Object)MemberwiseCopy(original);
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var source = go ?? comp.gameObject;
			var map = new Dictionary<object, object>();
			var clone = CopyTree(source, map);
			clone.name = source.name + "(Clone)";
			foreach (var pair in map.ToArray())
				if (pair.Value is Component) Remap((Component)pair.Value, map);
			if (parent != null) clone.transform.SetParent(parent, false);
			clone.transform.localPosition = source.transform.localPosition;
			if (clone.activeInHierarchy) ActivateTree(clone);
			return go != null ? (Object)clone : (Object)map[comp];
		}

		static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
		{
			var clone = new GameObject(source.name);
			clone.layer = source.layer;
			if (!source.activeSelf) clone.SetActive(false);
			map[source] = clone;
			map[source.transform] = clone.transform;
			clone.transform.localScale = source.transform.localScale;
			foreach (var c in source.m_components.Skip(1))
			{
				var copy = (Component)MemberwiseCopy(c);
				Fresh(copy);
				copy.m_gameObject = clone;
				clone.m_components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform)
			{
				var cc = CopyTree(child.gameObject, map);
				cc.transform.SetParent(clone.transform, false);
				cc.transform.localPosition = child.localPosition;
			}
			return clone;
		}

		/// <summary>As Unity's copy: a field of the game's that is not serialized starts as in a new object.</summary>
		static void Fresh(Component copy)
		{
			object fresh = null;
			foreach (var f in Fields(copy.GetType()))
			{
				if (f.DeclaringType.Assembly == typeof(Frames).Assembly || f.IsStatic) continue;
				if ((f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsNotSerialized && !f.IsInitOnly) continue;
				f.SetValue(copy, f.GetValue(fresh ?? (fresh = Activator.CreateInstance(copy.GetType(), true))));
			}
		}

		static void ActivateTree(GameObject go)
		{
			if (!go.activeInHierarchy) return;
			foreach (var c in go.m_components.ToArray()) Awaken(c);
			foreach (Transform child in go.transform) ActivateTree(child.gameObject);
		}

		static object MemberwiseCopy(object o)
		{
			var m = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
			return m.Invoke(o, null);
		}

		static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (var t = type; t != null && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}

		static void Remap(Component c, Dictionary<object, object> map)
		{
			foreach (var f in Fields(c.GetType()))
			{
				var v = f.GetValue(c);
				if (v == null) continue;
				object mapped;
				if (map.TryGetValue(v, out mapped)) { f.SetValue(c, mapped); continue; }
				var arr = v as Array;
				if (arr != null && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
				{
					var copy = (Array)arr.Clone();
					for (int i = 0; i < copy.Length; i++)
						if (copy.GetValue(i) != null && map.TryGetValue(copy.GetValue(i), out mapped)) copy.SetValue(mapped, i);
					f.SetValue(c, copy);
					continue;
				}
				var list = v as IList;
				if (list != null && f.FieldType.IsGenericType) // every serialized list is the copy's own (a button's onClick too)
				{
					var copy = (IList)Activator.CreateInstance(f.FieldType);
					foreach (var item in list) copy.Add(item != null && map.TryGetValue(item, out mapped) ? mapped : item);
					f.SetValue(c, copy);
				}
			}
		}

		// ---- Wiring of a scene's or prefab's serialized references ----

		/// <summary>
		/// Fills each null serialized reference of the component (a GameObject, a Component, or an
		/// array or list of them) with a blank object, as the scene or prefab would have wired it; an
		/// array of serializable records starts empty, as Unity loads it.
		/// </summary>
		static void Wire(Component c, int depth)
		{
			if (depth <= 0) return;
			var valued = new List<FieldInfo>();
			foreach (var f in Fields(c.GetType()))
			{
				var shape = Shape(f);
				if (f.IsInitOnly || f.IsNotSerialized || (f.GetValue(c) != null && shape == null)) continue;
				if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
				var t = f.FieldType;
				var names = shape as Newtonsoft.Json.Linq.JArray;
				var same = (shape as string ?? "").StartsWith("=") ? Fields(c.GetType()).First(x => x.Name == ((string)shape).Substring(1)).GetValue(c) : null;
				if (t.IsArray)
				{
					var e = t.GetElementType();
					var arr = Array.CreateInstance(e, same != null ? 1 : names != null ? names.Count : shape is long ? (int)(long)shape : 0);
					for (int i = 0; i < arr.Length; i++) arr.SetValue(same ?? (names == null ? Blank(e, f.Name + i, c.transform, depth) : names[i] is Newtonsoft.Json.Linq.JObject ? Record(e, (Newtonsoft.Json.Linq.JObject)names[i], f.Name + i, c.transform, depth) : Carrying((string)names[i], e, f.Name + i, c.transform, depth)), i);
					f.SetValue(c, arr);
				}
				else if (same != null) f.SetValue(c, same);
				else if (shape is string) f.SetValue(c, Carrying((string)shape, t, f.Name, c.transform, depth));
				else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && IsReference(t.GetGenericArguments()[0])) f.SetValue(c, Activator.CreateInstance(t));
				else if (IsReference(t))
				{
					f.SetValue(c, Blank(t, f.Name, c.transform, depth, !(shape is Newtonsoft.Json.Linq.JObject)));
					if (names != null) Carry(f.GetValue(c) as GameObject ?? ((Component)f.GetValue(c)).gameObject, names);
					if (shape is Newtonsoft.Json.Linq.JObject) valued.Add(f);
				}
				else if (t == typeof(AnimationCurve)) f.SetValue(c, AnimationCurve.Linear(0, 0, 1, 1));
			}
			foreach (var f in valued) Assign(c, (Component)f.GetValue(c), (Newtonsoft.Json.Linq.JObject)Shape(f));
		}

		/// <summary>
		/// Gives a field's component the member values its prefab holds ("Component.member" a member of
		/// another component of its object, added when missing), then wakes it, as Unity does after loading.
		/// </summary>
		static void Assign(Component owner, Component target, Newtonsoft.Json.Linq.JObject values)
		{
			foreach (var p in values.Properties())
			{
				int dot = p.Name.IndexOf('.');
				var c = dot < 0 ? target : On(target.gameObject, Named(p.Name.Substring(0, dot)));
				var m = Fields(c.GetType()).First(x => x.Name == p.Name.Substring(dot + 1));
				m.SetValue(c, Value(owner, p.Value, m.FieldType, m.GetValue(c)));
			}
			if (target.gameObject.activeInHierarchy) Awaken(target);
		}

		static Component On(GameObject go, Type t) { return go.m_components.FirstOrDefault(t.IsInstanceOfType) ?? CreateWired(go, t); }

		/// <summary>
		/// A member's value: the JSON value as the member's type, a list for an array; "=name" is the
		/// owner's field (that object's component of the member's type) or its handler (added to the event).
		/// </summary>
		static object Value(Component owner, Newtonsoft.Json.Linq.JToken v, Type t, object current)
		{
			var list = v as Newtonsoft.Json.Linq.JArray;
			if (t.IsArray && list != null)
			{
				var arr = Array.CreateInstance(t.GetElementType(), list.Count);
				for (int i = 0; i < arr.Length; i++) arr.SetValue(Value(owner, list[i], t.GetElementType(), null), i);
				return arr;
			}
			string name = v.Type == Newtonsoft.Json.Linq.JTokenType.String && ((string)v).StartsWith("=") ? ((string)v).Substring(1) : null;
			if (name == null) return v.ToObject(t);
			var f = Fields(owner.GetType()).FirstOrDefault(x => x.Name == name);
			if (f == null)
			{
				var add = t.GetMethod("AddListener");
				add.Invoke(current, new object[] { Delegate.CreateDelegate(add.GetParameters()[0].ParameterType, owner, name) });
				return current;
			}
			var go = f.GetValue(owner) as GameObject ?? ((Component)f.GetValue(owner)).gameObject;
			return t == typeof(GameObject) ? (object)go : On(go, t);
		}

		static Dictionary<string, object> s_shapes;

		/// <summary>
		/// The prefab's or scene's shape where a blank would not do (StreamingAssets/Prefabs.json, keys
		/// "Class.field", Class the one declaring the field; the file overrides the field's initial value):
		/// a number is an array's length (of blank objects, or of records whose references are blank objects),
		/// a name the component a field's object carries ("../Name" the one of the object above), "=field"
		/// the same object as that field; a list of names is one object each for an array (an {"field": value}
		/// item is a record with those values),
		/// and the other components of a single field's object, as "Class" alone lists the other components
		/// of a root carrying Class; an object gives the member values of a field's component (Assign).
		/// </summary>
		static Dictionary<string, object> Shapes
		{
			get
			{
				if (s_shapes != null) return s_shapes;
				var path = System.IO.Path.Combine(Application.streamingAssetsPath, "Prefabs.json");
				return s_shapes = System.IO.File.Exists(path) ? Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(System.IO.File.ReadAllText(path)) : new Dictionary<string, object>();
			}
		}

		static object Shape(FieldInfo f)
		{
			object v;
			return Shapes.TryGetValue(f.DeclaringType.Name + "." + f.Name, out v) ? v : null;
		}

		static Type Named(string name) { return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()).First(x => x.Name == name); }

		/// <summary>
		/// A blank object carrying the named component, as the field's type (the object or the component); "holder/Name" sits under its own object;
		/// "../Name" is the component of the object above (a blank one where that object has none).
		/// </summary>
		static object Carrying(string component, Type t, string name, Transform parent, int depth)
		{
			if (component.StartsWith("../"))
			{
				component = component.Substring(3);
				var above = parent.parent?.gameObject.m_components.FirstOrDefault(x => x.GetType().Name == component);
				if (above != null) return t == typeof(GameObject) ? (object)above.gameObject : above;
			}
			int slash = component.IndexOf('/');
			if (slash > 0) return Carrying(component.Substring(slash + 1), t, name, (Transform)Blank(typeof(Transform), component.Substring(0, slash), parent, depth), depth);
			var b = (Component)Blank(AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()).First(x => x.Name == component && (t == typeof(GameObject) ? typeof(Component) : t).IsAssignableFrom(x)), name, parent, depth);
			return t == typeof(GameObject) ? (object)b.gameObject : b;
		}

		static bool IsReference(Type t)
		{
			return t == typeof(GameObject) || (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition);
		}

		static object Blank(Type t, string name, Transform parent, int depth, bool awake = true)
		{
			if (!typeof(Object).IsAssignableFrom(t)) return Record(t, new Newtonsoft.Json.Linq.JObject(), name, parent, depth);
			var go = new GameObject(name);
			go.transform.SetParent(parent, false);
			if (t == typeof(GameObject)) return go;
			if (t == typeof(Transform)) return go.transform;
			var c = (Component)Activator.CreateInstance(t, true);
			c.m_gameObject = go;
			c.name = name;
			go.m_components.Add(c);
			Wire(c, depth - 1);
			if (awake && go.activeInHierarchy) Awaken(c);
			return c;
		}

		/// <summary>A serializable record: the values the wiring data gives (a name on a reference: the component its object carries), other references blank.</summary>
		static object Record(Type t, Newtonsoft.Json.Linq.JObject values, string name, Transform parent, int depth)
		{
			var record = Activator.CreateInstance(t, true);
			foreach (var rf in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				var v = values[rf.Name];
				if (IsReference(rf.FieldType)) rf.SetValue(record, v != null ? Carrying((string)v, rf.FieldType, name + rf.Name, parent, depth) : Blank(rf.FieldType, name + rf.Name, parent, depth));
				else if (v != null) rf.SetValue(record, v.ToObject(rf.FieldType));
			}
			return record;
		}

		/// <summary>Adds a component to a new object after wiring its references (a scene's root or a prefab).</summary>
		internal static Component CreateWired(GameObject go, Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.m_gameObject = go;
			c.name = go.name;
			go.m_components.Add(c);
			Wire(c, 4);
			if (go.activeInHierarchy) Awaken(c);
			object others;
			if (Shapes.TryGetValue(type.Name, out others)) Carry(go, (Newtonsoft.Json.Linq.JArray)others);
			return c;
		}

		static void Carry(GameObject go, Newtonsoft.Json.Linq.JArray names) { foreach (string name in names) CreateWired(go, Named(name)); }
	}
}
