/*
 * Reflection finds each runtime type's members once and caches them; Fill and Write walk that
 * list, while Read and WriteValue convert each value by its declared type and recurse into nested
 * objects, arrays and List<T>. Columns and Csv walk the same cached list, so a header and its rows
 * line up column for column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Base of the master records, collections, requests and responses. LoadJson fills every
	/// serialized field (public or [SerializeField], base classes included, and [JSONField] members)
	/// from the key of the same name and then calls OnAfterDeserialize; SaveJson writes them back.
	/// A key that is absent leaves its field as it was.
	/// </summary>
	[Serializable]
	public class JSONSerialize
	{
		/// <summary>
		/// A serialized field or [JSONField] member and its JSON key.
		/// </summary>
		class Member
		{
			public string Name;
			public Type Type;
			public Func<object, object> Get;
			public Action<object, object> Set;
		}

		/// <summary>
		/// Filled on first use of each type by Members and never cleared.
		/// </summary>
		static readonly Dictionary<Type, Member[]> s_members = new Dictionary<Type, Member[]>();

		public virtual void Init()
		{
		}

		public virtual void LoadJson( JSONNode json )
		{
			Fill( this, json );
		}

		public virtual JSONNode SaveJson()
		{
			return Write( this );
		}

		public virtual string Columns()
		{
			return string.Join( ",", Members( GetType() ).Select( m => m.Name ).ToArray() );
		}

		public virtual string Csv()
		{
			return string.Join( ",", Members( GetType() ).Select( m => CsvValue( m.Get( this ) ) ).ToArray() );
		}

		/// <summary>
		/// Enums become their integer and strings and primitives become invariant-culture text; any
		/// other value becomes its Write JSON, wrapped in double quotes with the inner quotes
		/// doubled.
		/// </summary>
		static string CsvValue( object value )
		{
			if( value == null ) { return ""; }
			if( value is Enum ) { return Convert.ToInt64( value ).ToString(); }
			if( value is string || value.GetType().IsPrimitive ) { return Convert.ToString( value, CultureInfo.InvariantCulture ); }
			return "\"" + Write( value ).ToString().Replace( "\"", "\"\"" ) + "\"";
		}

		/// <summary>
		/// Climbs BaseType from the runtime type, stopping before JSONSerialize and object, and
		/// inserts each type at the front so base-class members come first; DeclaredOnly keeps a
		/// level from reporting inherited members again.
		/// </summary>
		static Member[] Members( Type type )
		{
			Member[] members;
			if( s_members.TryGetValue( type, out members ) ) { return members; }
			var list = new List<Member>();
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			var chain = new List<Type>();
			for( var t = type; t != null && t != typeof( JSONSerialize ) && t != typeof( object ); t = t.BaseType ) { chain.Insert( 0, t ); }
			foreach( var t in chain ) {
				foreach( var f in t.GetFields( flags ) ) {
					// A field counts if it is public or [SerializeField], not [NonSerialized] and
					// not readonly; [JSONField] includes it regardless.
					bool serialized = ( f.IsPublic || f.IsDefined( typeof( SerializeField ), true ) ) && !f.IsNotSerialized && !f.IsInitOnly;
					if( !serialized && !f.IsDefined( typeof( JSONFieldAttribute ), true ) ) { continue; }
					var field = f;
					list.Add( new Member { Name = f.Name, Type = f.FieldType, Get = field.GetValue, Set = field.SetValue } );
				}
				foreach( var p in t.GetProperties( flags ) ) {
					// Properties need [JSONField]; indexers are skipped because their accessors
					// take arguments.
					if( !p.IsDefined( typeof( JSONFieldAttribute ), true ) || p.GetIndexParameters().Length > 0 ) { continue; }
					var prop = p;
					list.Add( new Member { Name = p.Name, Type = p.PropertyType, Get = o => prop.GetValue( o, null ), Set = ( o, v ) => prop.SetValue( o, v, null ) } );
				}
			}
			members = list.ToArray();
			s_members[type] = members;
			return members;
		}

		static void Fill( object target, JSONNode json )
		{
			foreach( var m in Members( target.GetType() ) ) {
				JSONNode node = json[m.Name];
				if( node == null ) { continue; }
				// The current value is passed in so an existing nested object is filled in place
				// rather than replaced.
				m.Set( target, Read( node, m.Type, m.Get( target ) ) );
			}
			// Also runs for nested plain objects, since Read calls Fill for them.
			var receiver = target as ISerializationCallbackReceiver;
			if( receiver != null ) { receiver.OnAfterDeserialize(); }
		}

		static object Read( JSONNode node, Type type, object current )
		{
			if( type == typeof( string ) ) { return node.Value; }
			if( type == typeof( int ) ) { return node.AsInt; }
			if( type == typeof( long ) ) { return node.AsLong; }
			if( type == typeof( float ) ) { return node.AsFloat; }
			if( type == typeof( double ) ) { return node.AsDouble; }
			if( type == typeof( bool ) ) { return node.AsBool; }
			if( type.IsEnum ) { return Enum.ToObject( type, node.AsInt ); }
			// Other primitives, such as short or byte, are parsed from the node's text with the
			// invariant culture; text that does not parse throws.
			if( type.IsPrimitive ) { return Convert.ChangeType( node.Value, type, CultureInfo.InvariantCulture ); }
			// Collections are always rebuilt, never merged: JSON [1,2,3] for an int[] field yields
			// a new three-element array whatever the field held.
			if( type.IsArray || ( type.IsGenericType && type.GetGenericTypeDefinition() == typeof( List<> ) ) ) {
				Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
				var items = new List<object>();
				foreach( JSONNode child in node.AsArray ) { items.Add( Read( child, item, null ) ); }
				IList list = type.IsArray ? (IList)Array.CreateInstance( item, items.Count ) : (IList)Activator.CreateInstance( type );
				for( int i = 0; i < items.Count; i++ ) {
					if( type.IsArray ) { list[i] = items[i]; } else { list.Add( items[i] ); }
				}
				return list;
			}
			// A null current value gets a new instance, through a non-public parameterless
			// constructor if needed; a type with no parameterless constructor throws.
			object value = current ?? Activator.CreateInstance( type, true );
			var serialize = value as JSONSerialize;
			if( serialize != null ) { serialize.LoadJson( node ); } else { Fill( value, node ); }
			return value;
		}

		static JSONNode Write( object value )
		{
			var receiver = value as ISerializationCallbackReceiver;
			if( receiver != null ) { receiver.OnBeforeSerialize(); }
			var json = new JSONClass();
			foreach( var m in Members( value.GetType() ) ) {
				JSONNode node = WriteValue( m.Get( value ) );
				// Null members are left out instead of written as JSON null, so reloading the
				// output keeps such fields at their current value.
				if( node != null ) { json.Add( m.Name, node ); }
			}
			return json;
		}

		/// <summary>
		/// Floats and doubles are written as double, other integer primitives widened to long, and
		/// enums as Int32.
		/// </summary>
		static JSONNode WriteValue( object value )
		{
			if( value == null ) { return null; }
			if( value is string ) { return new JSONData( (string)value ); }
			if( value is bool ) { return new JSONData( (bool)value ); }
			if( value is Enum ) { return new JSONData( Convert.ToInt32( value ) ); }
			if( value is float || value is double ) { return new JSONData( Convert.ToDouble( value ) ); }
			if( value.GetType().IsPrimitive ) { return new JSONData( Convert.ToInt64( value ) ); }
			var list = value as IEnumerable;
			if( list != null ) {
				var array = new JSONArray();
				foreach( object item in list ) { array.Add( WriteValue( item ) ); }
				return array;
			}
			var serialize = value as JSONSerialize;
			return serialize != null ? serialize.SaveJson() : Write( value );
		}
	}
}
