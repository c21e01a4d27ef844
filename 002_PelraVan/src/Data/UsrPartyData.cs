/*
 * Reads an array of UsrPartyUnit from the "data" key of a JSON node and writes it back, in input
 * order, as an object with a "data" array holding one unit per line.
 */
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class UsrPartyData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UsrPartyData()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public UsrPartyData( JSONNode json )
		{
			loadJson( json );
		}
		
		/// <summary>
		/// プロパティ：データ
		/// </summary>
		public UsrPartyUnit[] data { get; set; }
		
		/// <summary>
		/// JSONによるデータ文字列からデータの生成
		/// </summary>
		/// <param name="json">JSON形式の文字列</param>
		public void loadJson( JSONNode json )
		{
			// When "data" is absent, the array keeps its previous contents, which are null on a
			// new instance.
			if( json["data"] != null )
			{
				var array = json["data"].AsArray;
				data = new UsrPartyUnit[array.Count];
				for( int i = 0; i < array.Count; ++i )
				{
					data[i] = new UsrPartyUnit( array[i] );
				}
			}
		}
		
		/// <summary>
		/// JSONフォーマットデータの生成
		/// </summary>
		/// <returns>JSONフォーマットデータ</returns>
		public string toJson()
		{
			bool first = true;
			System.Text.StringBuilder sb_json = new System.Text.StringBuilder();
			sb_json.AppendLine( "{" );
			sb_json.AppendLine( "\"data\":[" );
			foreach( var d in data )
			{
				if( !first )
				{
					// The comma goes at the start of the following line, in front of the next
					// unit.
					sb_json.Append( ',' );
				}
				sb_json.AppendLine( d.toJson() );
				first = false;
			}
			sb_json.AppendLine( "]" );
			sb_json.AppendLine( "}" );
			return sb_json.ToString();
		}
	}
}
