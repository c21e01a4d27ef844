// Stand-in for Unity's JsonUtility and ColorUtility. JsonUtility follows Unity's rules: only fields,
// public or [SerializeField], base classes' first, no [NonSerialized] or readonly ones; field types
// are primitives, enums (as numbers), strings, [Serializable] classes and structs, and arrays and
// lists of those; null strings, arrays, lists and objects are written empty; every object's
// ISerializationCallbackReceiver is called. Newtonsoft.Json does the JSON work.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
	public static class JsonUtility
	{
		static readonly JsonSerializer s_serializer = JsonSerializer.Create(new JsonSerializerSettings
		{
			ContractResolver = new UnityContractResolver(),
			ObjectCreationHandling = ObjectCreationHandling.Replace,
			DateParseHandling = DateParseHandling.None,
		});

		public static string ToJson(object obj) { return ToJson(obj, false); }
		public static string ToJson(object obj, bool prettyPrint)
		{
			if (obj == null) return "";
			var text = new StringWriter(CultureInfo.InvariantCulture);
			UnityContractResolver.Depth = 0;
			s_serializer.Serialize(new JsonTextWriter(text) { Formatting = prettyPrint ? Formatting.Indented : Formatting.None, Indentation = 4 }, obj);
			return text.ToString();
		}

		public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
		static object FromJson(string json, Type type)
		{
			if (string.IsNullOrEmpty(json)) return null;
			// This creates any type, even one derived from UnityEngine.Object; Unity's FromJson
			// throws an ArgumentException for MonoBehaviour and ScriptableObject types.
			var obj = UnityContractResolver.Create(type);
			FromJsonOverwrite(json, obj);
			return obj;
		}

		/// <summary>Fills the fields named in the JSON; the others keep their values.</summary>
		public static void FromJsonOverwrite(string json, object objectToOverwrite)
		{
			if (string.IsNullOrEmpty(json)) return;
			// Malformed JSON raises Newtonsoft's exceptions here, where Unity's JsonUtility throws
			// an ArgumentException for a parse error.
			s_serializer.Populate(new StringReader(json), objectToOverwrite);
		}

		class UnityContractResolver : DefaultContractResolver
		{
			/// <summary>How deep the writer is; a null object is written empty only above Unity's limit of 10.</summary>
			[ThreadStatic] internal static int Depth;

			public UnityContractResolver() { IgnoreSerializableInterface = true; }

			internal static object Create(Type type)
			{
				return type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
					? Activator.CreateInstance(type, true) : FormatterServices.GetUninitializedObject(type);
			}

			static bool IsPlain(Type t)
			{
				return t.IsPrimitive || t.IsEnum || t == typeof(string) || IsRecord(t);
			}

			static bool IsRecord(Type t)
			{
				return (t.Attributes & TypeAttributes.Serializable) != 0 && !t.IsAbstract && !t.IsPrimitive && !t.IsEnum
					&& t.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(t);
			}

			static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

			static bool IsSerialized(Type t)
			{
				if (t.IsArray) return t.GetArrayRank() == 1 && IsPlain(t.GetElementType());
				return IsList(t) ? IsPlain(t.GetGenericArguments()[0]) : IsPlain(t);
			}

			protected override JsonContract CreateContract(Type type)
			{
				return type.IsPrimitive || type.IsEnum || type.IsArray || type.Assembly == typeof(object).Assembly
					? base.CreateContract(type) : CreateObjectContract(type);
			}

			protected override JsonObjectContract CreateObjectContract(Type type)
			{
				var c = base.CreateObjectContract(type);
				c.DefaultCreator = () => Create(type);
				c.DefaultCreatorNonPublic = false;
				c.OnSerializingCallbacks.Add((o, x) => Depth++);
				c.OnSerializedCallbacks.Add((o, x) => Depth--);
				if (typeof(ISerializationCallbackReceiver).IsAssignableFrom(type))
				{
					c.OnSerializingCallbacks.Add((o, x) => ((ISerializationCallbackReceiver)o).OnBeforeSerialize());
					c.OnDeserializedCallbacks.Add((o, x) => ((ISerializationCallbackReceiver)o).OnAfterDeserialize());
				}
				return c;
			}

			protected override List<MemberInfo> GetSerializableMembers(Type type)
			{
				var members = new List<MemberInfo>();
				for (var t = type; t != null && t != typeof(object); t = t.BaseType)
					members.InsertRange(0, t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(f => !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && IsSerialized(f.FieldType)));
				return members;
			}

			protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
			{
				var p = base.CreateProperty(member, memberSerialization);
				p.Readable = p.Writable = true;
				p.ValueProvider = new NotNull(p.ValueProvider, p.PropertyType);
				return p;
			}

			/// <summary>Reads a null field as Unity writes it: "", an empty array or list, or a fresh object.</summary>
			class NotNull : IValueProvider
			{
				readonly IValueProvider m_inner;
				readonly Type m_type;
				public NotNull(IValueProvider inner, Type type) { m_inner = inner; m_type = type; }
				public void SetValue(object target, object value) { m_inner.SetValue(target, value); }
				public object GetValue(object target)
				{
					var v = m_inner.GetValue(target);
					if (v != null || m_type.IsValueType) return v;
					if (m_type == typeof(string)) return "";
					if (m_type.IsArray) return Array.CreateInstance(m_type.GetElementType(), 0);
					return IsList(m_type) || Depth < 10 ? Create(m_type) : null;
				}
			}
		}
	}

	public static class ColorUtility
	{
		static readonly Dictionary<string, string> s_names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "red", "#ff0000" }, { "cyan", "#00ffff" }, { "blue", "#0000ff" }, { "darkblue", "#0000a0" }, { "lightblue", "#add8e6" },
			{ "purple", "#800080" }, { "yellow", "#ffff00" }, { "lime", "#00ff00" }, { "fuchsia", "#ff00ff" }, { "white", "#ffffff" },
			{ "silver", "#c0c0c0" }, { "grey", "#808080" }, { "black", "#000000" }, { "orange", "#ffa500" },
			{ "brown", "#a52a2a" }, { "maroon", "#800000" }, { "green", "#008000" }, { "olive", "#808000" }, { "navy", "#000080" },
			{ "teal", "#008080" }, { "aqua", "#00ffff" }, { "magenta", "#ff00ff" },
		};

		/// <summary>Reads "#RGB", "#RGBA", "#RRGGBB", "#RRGGBBAA" or a colour name Unity knows.</summary>
		public static bool TryParseHtmlString(string htmlString, out Color color)
		{
			color = default(Color);
			string hex;
			if (string.IsNullOrEmpty(htmlString)) return false;
			if (!s_names.TryGetValue(htmlString, out hex)) hex = htmlString;
			if (hex[0] != '#') return false;
			hex = hex.Substring(1);
			if (hex.Length == 3 || hex.Length == 4) hex = string.Concat(hex.Select(ch => new string(ch, 2)).ToArray());
			if (hex.Length == 6) hex += "ff";
			uint v;
			if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out v)) return false;
			color = new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			return true;
		}
	}
}
