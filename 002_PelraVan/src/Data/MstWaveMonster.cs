/*
 * A monster_id and level pair read from and written to a flat JSON object; a missing key leaves
 * the field's current value, which is 0 on a new instance.
 */
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class MstWaveMonster
	{
		public int monster_id;
		public int level;
		public MstWaveMonster()
		{
			
		}
		
		public MstWaveMonster( JSONNode json )
		{
			loadJson( json );
		}
		
		public void loadJson( JSONNode json )
		{
			monster_id = JsonValue.get<int>( json, "monster_id", monster_id );
			level = JsonValue.get<int>( json, "level", level );
		}
		
		public string toJson()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append( "{");
			s.Append( JsonValue.encode( "monster_id", monster_id ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "level", level ) );
			s.Append( "}" );
			return s.ToString();
		}
	}
}
