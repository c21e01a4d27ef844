// Stand-in for SimpleJSON, the small JSON node library the game reads master data and responses
// with: JSON.Parse hands the parsing on to Newtonsoft.Json; values keep their text, so numbers given
// as strings read through AsInt; a missing key or a JSON null reads as a node equal to null.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SimpleJSON
{
	public static class JSON
	{
		public static JSONNode Parse(string aJSON)
		{
			var reader = new JsonTextReader(new StringReader(aJSON)) { FloatParseHandling = FloatParseHandling.Decimal, DateParseHandling = DateParseHandling.None };
			return From(JToken.ReadFrom(reader));
		}

		static JSONNode From(JToken t)
		{
			switch (t.Type)
			{
				case JTokenType.Object:
					var o = new JSONClass();
					foreach (var p in (JObject)t) o.Add(p.Key, From(p.Value));
					return o;
				case JTokenType.Array:
					var a = new JSONArray();
					foreach (var c in t) a.Add(From(c));
					return a;
				case JTokenType.Null: return JSONNode.Null;
				case JTokenType.String: return new JSONData((string)t);
				case JTokenType.Boolean: return new JSONData((bool)t);
				default: return new JSONData(System.Convert.ToString(((JValue)t).Value, CultureInfo.InvariantCulture), true);
			}
		}
	}

	/// <summary>
	/// A JSON value. The base class itself stands for a missing key or a JSON null: it equals null,
	/// its Value is "" and it has no children; its AsArray and AsObject give new empty containers.
	/// </summary>
	public class JSONNode
	{
		internal static readonly JSONNode Null = new JSONNode();
		internal JSONNode() { }

		public virtual JSONNode this[string aKey] { get { return Null; } set { } }
		public virtual JSONNode this[int aIndex] { get { return Null; } set { } }
		public virtual string Value { get { return ""; } set { } }
		public virtual int Count { get { return 0; } }
		public virtual IEnumerable<JSONNode> Childs { get { return Enumerable.Empty<JSONNode>(); } }
		public virtual void Add(string aKey, JSONNode aItem) { }
		public void Add(JSONNode aItem) { Add("", aItem); }
		public JSONArray AsArray { get { return IsNull(this) ? new JSONArray() : this as JSONArray; } }
		public JSONClass AsObject { get { return IsNull(this) ? new JSONClass() : this as JSONClass; } }

		public int AsInt { get { return (int)AsLong; } }
		public long AsLong
		{
			get
			{
				long l;
				if (long.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
				return (long)AsDouble;
			}
		}
		public float AsFloat { get { return (float)AsDouble; } }
		public double AsDouble
		{
			get
			{
				double d;
				return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
			}
		}
		/// <summary>"true"/"false" in any case, otherwise a number other than 0.</summary>
		public bool AsBool
		{
			get
			{
				bool b;
				return bool.TryParse(Value, out b) ? b : AsDouble != 0;
			}
		}

		/// <summary>Compact JSON text.</summary>
		public override string ToString() { return "null"; }

		public static implicit operator JSONNode(string s) { return new JSONData(s); }
		public static implicit operator string(JSONNode d) { return d == null ? null : d.Value; }
		public static bool operator ==(JSONNode a, object b) { return IsNull(a) && IsNull(b) || ReferenceEquals(a, b); }
		public static bool operator !=(JSONNode a, object b) { return !(a == b); }
		public override bool Equals(object obj) { return this == obj; }
		public override int GetHashCode() { return base.GetHashCode(); }
		static bool IsNull(object o) { return ReferenceEquals(o, null) || o.GetType() == typeof(JSONNode); }
	}

	public class JSONClass : JSONNode
	{
		readonly Dictionary<string, JSONNode> m_Dict = new Dictionary<string, JSONNode>();

		public override JSONNode this[string aKey]
		{
			get { JSONNode n; return m_Dict.TryGetValue(aKey, out n) ? n : Null; }
			set { m_Dict[aKey] = value ?? Null; }
		}
		public override int Count { get { return m_Dict.Count; } }
		public override IEnumerable<JSONNode> Childs { get { return m_Dict.Values; } }
		public override void Add(string aKey, JSONNode aItem) { m_Dict[aKey] = aItem ?? Null; }
		public IEnumerator<KeyValuePair<string, JSONNode>> GetEnumerator() { return m_Dict.GetEnumerator(); }
		public override string ToString()
		{
			return "{" + string.Join(",", m_Dict.Select(p => JsonConvert.ToString(p.Key) + ":" + p.Value.ToString()).ToArray()) + "}";
		}
	}

	public class JSONArray : JSONNode
	{
		readonly List<JSONNode> m_List = new List<JSONNode>();

		public override JSONNode this[int aIndex]
		{
			get { return aIndex >= 0 && aIndex < m_List.Count ? m_List[aIndex] : Null; }
			set
			{
				if (aIndex >= 0 && aIndex < m_List.Count) m_List[aIndex] = value ?? Null;
				else m_List.Add(value ?? Null);
			}
		}
		public override int Count { get { return m_List.Count; } }
		public override IEnumerable<JSONNode> Childs { get { return m_List; } }
		public override void Add(string aKey, JSONNode aItem) { m_List.Add(aItem ?? Null); }
		public IEnumerator<JSONNode> GetEnumerator() { return m_List.GetEnumerator(); }
		public override string ToString() { return "[" + string.Join(",", m_List.Select(n => n.ToString()).ToArray()) + "]"; }
	}

	/// <summary>A plain value: a string, or the text of a number or bool, written bare.</summary>
	public class JSONData : JSONNode
	{
		string m_Data;
		bool m_Bare;

		public JSONData(string aData) { m_Data = aData ?? ""; }
		public JSONData(int aData) : this(aData.ToString(CultureInfo.InvariantCulture), true) { }
		public JSONData(long aData) : this(aData.ToString(CultureInfo.InvariantCulture), true) { }
		public JSONData(double aData) : this(aData.ToString("R", CultureInfo.InvariantCulture), true) { }
		public JSONData(bool aData) : this(aData ? "true" : "false", true) { }
		internal JSONData(string aText, bool aBare) { m_Data = aText; m_Bare = aBare; }

		public override string Value { get { return m_Data; } set { m_Data = value ?? ""; m_Bare = false; } }
		public override string ToString() { return m_Bare ? m_Data : JsonConvert.ToString(m_Data); }
	}
}
