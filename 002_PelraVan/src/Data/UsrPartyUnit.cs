/*
 * A party entry made of a name and two monster ids. It is read field by field from a JSON object
 * and written back as a one-line object with the keys "Name", "TopMonsterID" and "BottomMonsterID"
 * in that order.
 */
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class UsrPartyUnit
	{
		public string Name;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UsrPartyUnit()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public UsrPartyUnit( JSONNode json )
		{
			loadJson( json );
		}
		
		/// <summary>
		/// 上のモンスターID
		/// </summary>
		public int TopMonsterID { get; set; }
		
		/// <summary>
		/// 下のモンスターID
		/// </summary>
		public int BottomMonsterID { get; set; }
		
		/// <summary>
		/// JSONによる初期化
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public void loadJson( JSONNode json )
		{
			// Each key is optional: a missing one keeps the field's current value, so loading onto
			// an existing unit updates only the keys present and a new unit keeps null and 0.
			Name = JsonValue.get<string>( json, "Name", Name );
			TopMonsterID = JsonValue.get<int>( json, "TopMonsterID", TopMonsterID );
			BottomMonsterID = JsonValue.get<int>( json, "BottomMonsterID", BottomMonsterID );
		}
		
		/// <summary>
		/// Json形式で出力する
		/// </summary>
		/// <returns>Json形式の文字列</returns>
		public string toJson()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append( "{" );
			s.Append( JsonValue.encode( "Name", Name ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "TopMonsterID", TopMonsterID ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "BottomMonsterID", BottomMonsterID ) );
			s.Append( "}" );
			return s.ToString();
		}
	}
}
