using System.Text;

namespace PelraVan
{
	/// <summary>
	/// Text helpers.
	/// </summary>
	public static class TextUtil
	{
		/// <summary>
		/// Escapes a string for use inside a JSON string literal (without the quotes).
		/// </summary>
		public static string EncodeJson( string text )
		{
			var builder = new StringBuilder( text.Length );
			foreach( char c in text ) {
				switch( c ) {
				case '"': builder.Append( "\\\"" ); break;
				case '\\': builder.Append( "\\\\" ); break;
				case '\n': builder.Append( "\\n" ); break;
				case '\r': builder.Append( "\\r" ); break;
				case '\t': builder.Append( "\\t" ); break;
				case '\b': builder.Append( "\\b" ); break;
				case '\f': builder.Append( "\\f" ); break;
				default:
					if( c < ' ' ) { builder.AppendFormat( "\\u{0:x4}", (int)c ); } else { builder.Append( c ); }
					break;
				}
			}
			return builder.ToString();
		}
	}
}
