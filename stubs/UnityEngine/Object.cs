// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour): objects, components and their messages, run by the frame loop in Frames.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int s_nextId;
		readonly int m_id = ++s_nextId;
		internal bool m_destroyed;

		string m_name;
		/// <summary>A component's name is its object's.</summary>
		public string name
		{
			get { var c = this as Component; return c != null && c.m_gameObject != null ? c.m_gameObject.name : m_name; }
			set { var c = this as Component; if (c != null && c.m_gameObject != null) c.m_gameObject.name = value; else m_name = value; }
		}

		public override int GetHashCode() { return m_id; }
		/// <summary>
		/// Plain reference equality, unlike Unity's Equals, which treats a destroyed object as
		/// equal to null as the == operator below does. So here destroyed.Equals(null) is false.
		/// </summary>
		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }

		/// <summary>
		/// Takes effect at once, whereas Unity destroys the object only after the current frame's
		/// Update loop. Here the object already compares equal to null right after the call, and a
		/// GameObject's components are disposed and its children destroyed before the call returns.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (IsNull(obj)) return;
			var go = obj as GameObject;
			if (go != null) { go.DestroyAll(); return; }
			var c = obj as Component;
			if (c != null) { c.gameObject.RemoveComponent(c); return; }
			obj.m_destroyed = true;
		}
		/// <summary>
		/// Unity accepts only a root object, or a component on one, and warns otherwise. This stub
		/// instead walks up to the root and keeps that whole hierarchy across a Single scene load.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go == null) return;
			var root = go.transform;
			while (root.parent != null) root = root.parent;
			root.gameObject.m_keep = true;
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Frames.Clone(original, null); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
		static Object[] FindObjectsOfType(Type type)
		{
			var found = new List<Object>();
			foreach (var go in GameObject.s_all.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				found.AddRange(go.m_components.Where(c => type.IsInstanceOfType(c)));
			}
			return found.ToArray();
		}

		/// <summary>Unity's old name of Destroy.</summary>
		public static void DestroyObject(Object obj) { Destroy(obj); }
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> s_all = new List<GameObject>();
		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_keep;
		bool m_active = true;

		public GameObject(string name)
		{
			this.name = name;
			s_all.Add(this);
			m_components.Add(new Transform());
			m_components[0].m_gameObject = this;
		}

		public Transform transform { get { return (Transform)m_components[0]; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Takes any int, while Unity rejects a layer outside 0 to 31 with an error.
		/// </summary>
		public int layer { get; set; }
		public bool activeSelf { get { return m_active; } }
		public bool activeInHierarchy
		{
			get
			{
				for (var t = transform; t != null; t = t.parent)
					if (!t.gameObject.m_active) return false;
				return !m_destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (m_active == value) return;
			bool before = activeInHierarchy;
			m_active = value;
			bool after = activeInHierarchy;
			if (before != after) Frames.ActiveChanged(this, after);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.m_gameObject = this;
			c.name = name;
			m_components.Add(c);
			if (activeInHierarchy) Frames.Awaken(c);
			return c;
		}

		internal void RemoveComponent(Component c)
		{
			if (c.m_destroyed) return;
			Frames.Dispose(c);
			m_components.Remove(c);
		}

		internal void DestroyAll()
		{
			if (m_destroyed) return;
			foreach (var c in m_components.ToArray()) Frames.Dispose(c);
			foreach (Transform child in transform.Cast<Transform>().ToArray()) child.gameObject.DestroyAll();
			m_destroyed = true;
			transform.SetParent(null);
			s_all.Remove(this);
		}

		public T GetComponent<T>() { return m_components.OfType<T>().FirstOrDefault(); }
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		/// <summary>Unity's singular form also finds the component on the object itself while it is inactive.</summary>
		public T GetComponentInChildren<T>(bool includeInactive) { return m_components.OfType<T>().Concat(GetComponentsInChildren<T>(includeInactive)).FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}
		static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			list.AddRange(go.m_components.OfType<T>());
			foreach (Transform child in go.transform) Collect(child.gameObject, includeInactive, list);
		}

		public static GameObject Find(string name)
		{
			// Matches the whole name only. Unity's Find also treats a name containing '/' as a
			// path through the hierarchy, which here finds nothing unless an object's own name
			// contains the slash.
			return s_all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		/// <summary>Calls the method on every behaviour of the object that has it.</summary>
		public void SendMessage(string methodName) { foreach (var c in m_components.ToArray()) Frames.Send(c, methodName, null); }
	}

	public class Component : Object
	{
		internal GameObject m_gameObject;

		public GameObject gameObject { get { return m_gameObject; } }
		public Transform transform { get { return m_gameObject.transform; } }

		public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>()
		{
			for (var t = transform; t != null; t = t.parent)
				if (t.gameObject.activeInHierarchy && t.GetComponent<T>() != null) return t.GetComponent<T>();
			return default(T);
		}
	}

	public class Behaviour : Component
	{
		bool m_enabled = true;
		public bool enabled
		{
			get { return m_enabled; }
			set
			{
				if (m_enabled == value) return;
				m_enabled = value;
				if (gameObject != null && gameObject.activeInHierarchy && Frames.IsAwake(this))
					Frames.Send(this, value ? "OnEnable" : "OnDisable", null);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Frames.Start(this, routine); }
		public void StopCoroutine(Coroutine routine) { Frames.Stop(routine); }
	}

	public sealed class Transform : Component, IEnumerable
	{
		Transform m_parent;
		readonly List<Transform> m_children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;

		/// <summary>World position: the sum of local positions up the parent chain (no rotation or scale).</summary>
		public Vector3 position
		{
			get { return m_parent == null ? localPosition : m_parent.position + localPosition; }
			set { localPosition = m_parent == null ? value : value - m_parent.position; }
		}

		public Transform parent { get { return m_parent; } set { SetParent(value); } }
		public IEnumerator GetEnumerator() { return m_children.ToList().GetEnumerator(); }

		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (m_parent == p) return;
			bool before = gameObject.activeInHierarchy;
			var world = position;
			if (m_parent != null) m_parent.m_children.Remove(this);
			m_parent = p;
			if (p != null) p.m_children.Add(this);
			if (worldPositionStays) position = world;
			bool after = gameObject.activeInHierarchy;
			if (before != after && !gameObject.m_destroyed) Frames.ActiveChanged(gameObject, after);
		}

		public Transform Find(string n)
		{
			var parts = n.Split('/');
			Transform t = this;
			foreach (var part in parts)
			{
				t = t.m_children.FirstOrDefault(c => c.gameObject.name == part);
				if (t == null) return null;
			}
			return t;
		}
		public Transform FindChild(string n) { return Find(n); }
		/// <summary>A local point in world space: offset by the world position (no rotation or scale).</summary>
		public Vector3 TransformPoint(Vector3 p) { return position + p; }
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			var o = (T)Activator.CreateInstance(typeof(T), true);
			o.name = string.Empty;
			Frames.Send(o, "Awake", null);
			Frames.Send(o, "OnEnable", null);
			return o;
		}
	}

	/// <summary>Art is not drawn: a texture only keeps its size.</summary>
	public class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	/// <summary>A text or binary asset: a file's bytes.</summary>
	public class TextAsset : Object
	{
		public byte[] bytes { get; set; }
		public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
	}

	/// <summary>An asset bundle: the files of a folder, each a TextAsset named after its path.</summary>
	public class AssetBundle : Object
	{
		internal readonly List<string> m_names = new List<string>();
		internal readonly List<Object> m_assets = new List<Object>();
		public Object[] LoadAllAssets() { return m_assets.ToArray(); }
		public string[] GetAllAssetNames() { return m_names.ToArray(); }
	}
}
