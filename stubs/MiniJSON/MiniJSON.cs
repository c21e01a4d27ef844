// Stand-in for MiniJSON, the one-file JSON coder over plain dictionaries and lists: Serialize writes
// dictionaries, lists, strings, numbers, bools and null; Deserialize gives Dictionary<string, object>,
// List<object>, long for whole numbers, double for others, string, bool and null. Newtonsoft.Json
// does the work.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
	public static class Json
	{
		public static string Serialize(object obj) { return JsonConvert.SerializeObject(obj); }

		public static object Deserialize(string json)
		{
			if (json == null) return null;
			var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None };
			return From(JToken.ReadFrom(reader));
		}

		static object From(JToken t)
		{
			switch (t.Type)
			{
				case JTokenType.Object: return ((JObject)t).Properties().ToDictionary(p => p.Name, p => From(p.Value));
				case JTokenType.Array: return t.Select(From).ToList();
				case JTokenType.Integer: return (long)t;
				case JTokenType.Float: return (double)t;
				case JTokenType.Null: return null;
				default: return ((JValue)t).Value;
			}
		}
	}
}
