/*
 * Converts SimpleJSON nodes into typed C# values and formats values as JSON text for the data
 * classes' loadJson and toJson. Reading goes through get, which picks a converter from the
 * requested type; the integer converters cut the text at the decimal point and fall back to 0 when
 * parsing fails. Writing goes through encode, which leaves only short, ushort, int and uint
 * unquoted and quotes everything else.
 */
using System;
using SimpleJSON;

namespace PelraVan
{
    /// <summary>
    /// JSONオブジェクトから値を取りだすユーティリティクラス
    /// </summary>
    public class JsonValue
    {
        /// <param name="value">JSON形式オブジェクト</param>
        /// <typeparam name="T">型</typeparam>
        public static T get<T>( SimpleJSON.JSONNode value )
        {
            // Dispatches on the exact type of T; an unlisted type falls through to the node's
            // ToString text, which casts back only when T can hold a string.
            Type t = typeof(T);
            if( t == typeof( string ) ) { return (T)(object)value.Value; }
            else if( t == typeof( bool ) ) { return (T)(object)toBool( value.Value ); }
            else if( t == typeof( int ) ) { return (T)(object)toInt( value ); }
            else if( t == typeof( uint ) ) { return (T)(object)toUInt( value ); }
            else if( t == typeof( long ) ) { return (T)(object)toLong( value ); }
            else if( t == typeof( ulong ) ) { return (T)(object)toULong( value ); }
            else if( t == typeof( float ) ) { return (T)(object)toFloat( value ); }
            else if( t == typeof( double ) ) { return (T)(object)toDouble( value ); }
            else if( t == typeof( DateTime ) ) { return (T)(object)toDateTime( value ); }
            else if( t.IsEnum ) { return (T)(object)toEnum<T>( value ); }
            return (T)(object)value.ToString();
        }

        /// <summary>
        /// JSONオブジェクトから値を取る
        /// </summary>
        /// <param name="value">JSON形式オブジェクト</param>
        /// <typeparam name="T">型</typeparam>
        public static T get<T>( SimpleJSON.JSONNode json, string name, T value )
        {
            // When the key compares equal to null, the caller's default is returned, so fields
            // keep their previous value.
            if( json[name] == null ){ return value; }
			// Enums are converted here from the node itself, so this overload never reaches the
			// one-argument enum path.
			if( typeof(T).IsEnum ){ return toEnum<T>( json[name] ); }
            return get<T>( json[name] );
        }
		
		/// <summary>
		/// JSONオブジェクトから値リストを取る
		/// </summary>
		/// <param name="json">JSON形式オブジェクト</param>
		/// <param name="name">Name.</param>
		/// <typeparam name="T">型</typeparam>
		public static T[] getArray<T>(SimpleJSON.JSONNode json, string name )
		{
			// Returns null, not an empty array, when the key is missing; each element goes through
			// the one-argument get.
			if( json[name] == null ){ return null; }
			var ary = json[name].AsArray;
			var ans = new T[ary.Count];
			
			for( int i = 0; i < ary.Count; ++i ){
				ans[i] = get<T>( ary[i] );
			}
			return ans;
		}

        /// <summary>
        /// JSONオブジェクトから列挙値を取る
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <typeparam name="T">型</typeparam>
        public static T getEnum<T>( SimpleJSON.JSONNode json, string name, T value )
        {
            // Returns value when the key is missing; otherwise the node is converted as in toEnum.
            if( json[name] != null ) { return toEnum<T>( json[name] ); }
            return value;
        }

        /// <summary>
        /// JSON形式オブジェクトからDatetime形式の値を取得
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <param name="name">key</param>
        /// <param name="value">default</param>
        /// <returns>取得した値</returns>
        public static DateTime getDateTime( SimpleJSON.JSONNode json, string name, string value )
        {
            if( json[name] != null ) { return toDateTime( json[name] ); }
            // The default is given as a string and parsed with DateTime.Parse, which throws
            // FormatException on text it cannot read.
            return DateTime.Parse( value );
        }

        /// <summary>
        /// インスタンスをstringに変換
        /// </summary>
        /// <param name="value">インスタンス</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static string toString( object value )
        {
            return value.ToString();
        }

        /// <summary>
        /// JSON形式からbool形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static bool toBool( object value )
        {
            // Matching ignores case: "true" and "yes" give true, "false", "no" and "0" give false,
            // and any other text, "1" and "" included, gives true.
            switch( value.ToString().ToLower() )
            {
                case "true": case "yes": return true;
                case "false": case "no": case "0": return false;
                default: return true;
            }
        }

        // 小数点の前で切り捨て
        private static string floor_string(string value)
        {
            // Truncates toward zero by text: "12.7" gives "12", "-3.9" gives "-3", ".5" gives "0",
            // and "42" comes back unchanged.
            var n = value.IndexOf('.');
            if( n < 0 ){ return value; }
            if( n > 0 ){ return value.Substring( 0, n ); }
            return "0";
        }

        /// <summary>
        /// JSON形式からint形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static int toInt( SimpleJSON.JSONNode value )
        {
            if( value == null ) { return 0; }
			int ans;
			// Text that still does not parse, such as "abc" or "1e3", or that overflows int,
			// yields 0.
			if( !int.TryParse( floor_string( value.Value ), out ans ) ) { ans = 0; }
			return ans;
        }

        /// <summary>
        /// JSON形式からuint形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static uint toUInt( SimpleJSON.JSONNode value )
        {
            if( value == null ) { return 0; }
			uint ans;
			// A negative such as "-1" fails uint.TryParse and yields 0.
			if( !uint.TryParse( floor_string( value.Value ), out ans ) ) { ans = 0; }
			return ans;
        }

        /// <summary>
        /// JSON形式からlong形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static long toLong( SimpleJSON.JSONNode value )
        {
            if( value == null ) { return 0; }
            long n;
            if( !long.TryParse( floor_string( value.Value ), out n ) ) { n = 0; }
            return n;
        }

        /// <summary>
        /// JSON形式からulong形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static ulong toULong( SimpleJSON.JSONNode value )
        {
            if( value == null ) { return 0; }
            ulong n;
            if( !ulong.TryParse( floor_string( value.Value ), out n ) ) { n = 0; }
            return n;
        }

        /// <summary>
        /// JSON形式からfloat形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static float toFloat( SimpleJSON.JSONNode value )
        {
            if (value == null) { return 0f; }
            // Unlike the integer converters, this does not cut the text at the decimal point;
            // AsFloat does the parsing.
            return value.AsFloat;
        }

        /// <summary>
        /// JSON形式からdouble形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static double toDouble(SimpleJSON.JSONNode value)
        {
            if (value == null) { return 0f; }
            return value.AsDouble;
        }

        /// <summary>
        /// JSON形式からDatetime形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static DateTime toDateTime(SimpleJSON.JSONNode value)
        {
            // A null node gives DateTime.MinValue; otherwise DateTime.Parse throws on text it
            // cannot read.
            if( value == null ) { return DateTime.MinValue; }
            return DateTime.Parse(value.Value);
        }

        /// <summary>
        /// JSON形式からEnum形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static T toEnum<T>(SimpleJSON.JSONNode value)
        {
            // 整数値は直接キャストする
            if( is_num( value.Value ) ){ return (T)(object)toInt( value ); }
            // Text starting with a digit goes through toInt, so "2" and "2.9" both become the enum
            // value 2. Any other text is looked up by member name, and Enum.Parse throws when
            // nothing matches.
            return (T)Enum.Parse(typeof(T), (string)value);
        }

        /// <summary>
        /// JSON形式からTypeにあったJSON形式に変換
        /// </summary>
        /// <param name="json">JSON形式オブジェクト</param>
        /// <returns>JSON形式オブジェクト</returns>
        public static object to<T>(SimpleJSON.JSONNode value)
        {
            // Handles int, long and float; any other T gets the node's string value.
            if (typeof(T) == typeof(int)) return toInt(value);
            if (typeof(T) == typeof(long)) return toLong(value);
            if (typeof(T) == typeof(float)) return toFloat(value);
            return (string)value;
        }

        /// <summary>
        /// インスタンスをjsonにエンコードして文字列化
        /// </summary>
        /// <param name="value">値</param>        
        public static string encode( object value )
        {
            Type t = value.GetType();
            // Only these four types are written bare, so 7 gives 7, while a float 0.5, a long or a
            // bool comes out quoted, for example "0.5".
            if( t == typeof(short) || t == typeof(ushort) || t == typeof(int) || t == typeof(uint) )
            {
                return String.Format("{0}", value);
            }
            else if( t == typeof(DateTime) )
            {
                // Dates are quoted in the fixed yyyy-MM-dd HH:mm:ss pattern, with 24-hour hours.
                return String.Format("\"{0}\"", ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
            }
            // Every other value is quoted after its ToString text passes through
            // TextUtil.EncodeJson.
            return String.Format("\"{0}\"", TextUtil.EncodeJson( value.ToString() ) );
        }

        /// <summary>
        /// jsonオブジェクトを文字列化
        /// </summary>
        /// <param name="name">キー</param>
        /// <param name="value">値</param>
        /// <returns>文字列</returns>
        public static string encode( string name, object value )
        {
            // For example, encode("level", 5) gives "level":5.
            return String.Format("\"{0}\":{1}", name, encode(value) );
        }

        /// <summary>
        /// jsonオブジェクトを配列文字列化
        /// </summary>
        /// <param name="name">キー</param>
        /// <param name="array">値配列</param>
        /// <returns>文字列</returns>
        public static string encode<T>( string name, T[] array )
        {
            // For example, encode("ids", new[]{1, 2}) gives "ids":[1,2]; each element is boxed and
            // goes through encode(object), so the elements of a string array are quoted one by
            // one.
            string ans = String.Format("\"{0}\":[", name);

            var first = true;
            foreach( var v in array )
            {
                if( !first ){ ans += ','; }
                ans += encode( v );
                first = false;
            }

            ans += "]";
            return ans;
        }

        // 整数値なら数字として返す
        private static bool is_num( string str )
        {
            if( string.IsNullOrEmpty( str ) ){ return false; }
            // Only the first character is checked, so "-1" and " 3" count as non-numeric, while
            // "3a" counts as numeric and toInt then turns it into 0.
            return str[0] >= '0' && str[0] <= '9';
        }
    }
}
