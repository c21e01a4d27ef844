using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	/// <summary>
	/// One stage row: id, name, resource name and stamina value.
	/// </summary>
	public class MstStage
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MstStage()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public MstStage( JSONNode json )
		{
			loadJson( json );
		}
		
		/// <summary>
		/// ステージID
		/// </summary>
		public int stage_id { get; set; }
		
		/// <summary>
		/// ステージ名
		/// </summary>
		public string name { get; set; }
		
		/// <summary>
		/// リソース名
		/// </summary>
		public string resource { get; set; }
		
		/// <summary>
		/// スタミナ
		/// </summary>
		public int stamina { get; set; }
		
		/// <summary>
		/// JSONによる初期化
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public void loadJson( JSONNode json )
		{
			// Missing keys keep their current values. On a fresh instance the string fields stay
			// null.
			stage_id = JsonValue.get<int>( json, "stage_id", stage_id );
			name = JsonValue.get<string>( json, "name", name );
			resource = JsonValue.get<string>( json, "resource", resource );
			stamina = JsonValue.get<int>( json, "stamina", stamina );
		}
		
		/// <summary>
		/// Json形式で出力する
		/// </summary>
		/// <returns>Json形式の文字列</returns>
		public string toJson()
		{
			// Keys and order match loadJson, so the output loads back into an equal row.
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append( "{" );
			s.Append( JsonValue.encode( "stage_id", stage_id ) );
			s.Append( ',' );
			// name and resource must be non-null here, because encode calls GetType on its value.
			// Strings are escaped by TextUtil.EncodeJson and then quoted.
			s.Append( JsonValue.encode( "name", name ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "resource", resource ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "stamina", stamina ) );
			s.Append( "}" );
			return s.ToString();
		}
	}
}
