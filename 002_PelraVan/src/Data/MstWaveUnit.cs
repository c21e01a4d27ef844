/*
 * A mode value with up to two MstWaveMonster entries. Each monster is parsed only when its key is
 * present and written only when non-null, so an absent monster stays absent through a load and
 * save.
 */
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class MstWaveUnit
	{
		public int mode;
		public MstWaveMonster monster_1;
		public MstWaveMonster monster_2;

		public MstWaveUnit()
		{
			
		}
		
		public MstWaveUnit( JSONNode json )
		{
			loadJson( json );
		}
		
		public void loadJson( JSONNode json )
		{
			mode = JsonValue.get<int>( json, "mode", mode );
			// Loading into an existing instance keeps an earlier monster_1 when the key is
			// missing; monster_2 behaves the same way.
			if( json["monster_1"] != null )
			{
				monster_1 = new MstWaveMonster(json["monster_1"]);
			}
			if( json["monster_2"] != null )
			{
				monster_2 = new MstWaveMonster(json["monster_2"]);
			}
		}
		
		public string toJson()
		{
			System.Text.StringBuilder sb_json = new System.Text.StringBuilder();
			sb_json.Append( "{" );
			sb_json.Append( JsonValue.encode( "mode", mode ) );
			if( this.monster_1 != null )
			{
				sb_json.Append( ',' );
				sb_json.AppendFormat( "\"monster_1\":{0}", monster_1.toJson() );
			}
			if( this.monster_2 != null )
			{
				sb_json.Append( ',' );
				sb_json.AppendFormat( "\"monster_2\":{0}", monster_2.toJson() );
			}
			sb_json.Append( "}" );
			return sb_json.ToString();
		}
	}
}
