/*
 * Holds every wave encounter read from a JSON "data" array and answers per-stage queries. The
 * one-argument indexer filters one stage's encounters and orders them by encount_pos, and the
 * two-argument indexer picks one wave from that ordered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan.Data
{
	public class MstWaveData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MstWaveData()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public MstWaveData( JSONNode json )
		{
			loadJson( json );
		}
		
		/// <summary>
		/// プロパティ：データ
		/// </summary>
		public MstWaveEncount[] data { get; set; }

		public List<MstWaveEncount> this[int stage_id]
		{
			get
			{
				// A fresh filter and sort run on every access, and a stage with no encounters
				// yields an empty list.
				var ans = data.Where(d => d.stage_id == stage_id).ToList();
				ans.Sort( (a, b) => a.encount_pos.CompareTo( b.encount_pos ) );
				return ans;
			}
		}

		public MstWaveEncount this[int stage_id, int wave_id]
		{
			get
			{
				var waves = this[stage_id];
				// wave_id is 1-based: with encounters at encount_pos 0.5 and 0.2, wave 1 is the
				// 0.2 one and wave 2 the 0.5 one; an id past the count throws
				// ArgumentOutOfRangeException.
				return waves[wave_id - 1];
			}
		}
		
		/// <summary>
		/// JSONによるデータ文字列からデータの生成
		/// </summary>
		/// <param name="json">JSON形式の文字列</param>
		public void loadJson( JSONNode json )
		{
			if( json["data"] != null )
			{
				var array = json["data"].AsArray;
				data = new MstWaveEncount[array.Count];
				for( int i = 0; i < array.Count; ++i )
				{
					data[i] = new MstWaveEncount( array[i] );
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
