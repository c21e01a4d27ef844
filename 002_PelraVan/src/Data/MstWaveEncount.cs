/*
 * One encounter of a stage: its stage_id, its encount_pos, and an array of MstWaveUnit read from
 * "units". It is written back as a single-line JSON object that nests each unit's own toJson
 * output.
 */
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class MstWaveEncount
	{
		/// <summary>
		/// プロパティ：ステージID
		/// </summary>
		public int stage_id { get; set; }

		/// <summary>
		/// 表示位置
		/// </summary>
		public float encount_pos { get; set; }

		/// <summary>
		/// プロパティ：モンスターリスト
		/// </summary>
		public MstWaveUnit[] units;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MstWaveEncount()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public MstWaveEncount( JSONNode json )
		{
			loadJson( json );
		}
		
		/// <summary>
		/// JSONによる初期化
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public void loadJson( JSONNode json )
		{
			stage_id = JsonValue.get<int>( json, "stage_id", stage_id );
			encount_pos = JsonValue.get<float>( json, "encount_pos", encount_pos );
			// Without a "units" key, units keeps its previous value, which is null on a new
			// instance.
			if( json["units"] != null )
			{
				var array = json["units"].AsArray;
				units = new MstWaveUnit[array.Count];
				for( int i = 0; i < array.Count; ++i )
				{
					units[i] = new MstWaveUnit( array[i] );
				}
			}
		}
		
		/// <summary>
		/// Json形式で出力する
		/// </summary>
		/// <returns>Json形式の文字列</returns>
		public string toJson()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append( "{" );
			s.Append( JsonValue.encode( "stage_id", stage_id ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "encount_pos", encount_pos ) );
			// The key is left out when units is null or empty, so a loaded "units":[] is written
			// without "units" and reloads as null.
			if( this.units != null && this.units.Length > 0 )
			{
				bool first = true;
				s.Append( ',' );
				s.Append("\"units\":[");
				foreach( var monster in this.units )
				{
					if( !first )
					{
						s.Append( ',' );
					}
					s.Append( monster.toJson() );
					first = false;
				}
				s.Append( "]" );
			}
			s.Append( "}" );
			return s.ToString();
		}
	}
}
