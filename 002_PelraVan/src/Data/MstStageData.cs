/*
 * Loads MstStage records from the "data" array of a JSON node into a dictionary keyed by stage_id.
 * It looks stages up by id and writes the whole set back as a JSON object holding a "data" array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class MstStageData
	{
		/// <summary>
		/// Stays null until loadJson sees a "data" key.
		/// </summary>
		public Dictionary<int, MstStage> data;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MstStageData()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public MstStageData( JSONNode json )
		{
			loadJson( json );
		}

		// ステージ番号指定
		public MstStage this[int stage_id]
		{
			get
			{
				// Throws KeyNotFoundException when no loaded stage has this id.
				return this.data[stage_id];
			}
		}
		
		
		/// <summary>
		/// JSONによる初期化
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public void loadJson( JSONNode json )
		{
			if( json["data"] != null ){
				var ary = json["data"].AsArray;
				data = new Dictionary<int, MstStage>();
				for( int i = 0; i < ary.Count; ++i )
				{
					var obj = new MstStage( ary[i].AsObject );
					// A repeated stage_id makes Add throw ArgumentException, so ids must be unique
					// within the input array.
					data.Add( obj.stage_id, obj );
				}
			}
		}

		/// <summary>
		/// Json形式で出力する
		/// </summary>
		/// <returns>Json形式の文字列</returns>
		public string toJson()
		{
			bool first = true;
			var s = new System.Text.StringBuilder();
			s.AppendLine( "{" );
			s.AppendLine( "\"data\":[" );
			foreach( var p in data )
			{
				if( !first )
				{
					s.Append( ',' );
				}
				// Entries come out in dictionary enumeration order, one per line, with the
				// separating comma at the start of the next line.
				s.AppendLine( p.Value.toJson() );
				first = false;
			}
			s.AppendLine( "]" );
			s.AppendLine( "}" );
			return s.ToString();
		}
	}
}
