/*
 * One enemy encounter row read from a flat JSON object: fourteen int fields plus the float
 * encount_pos, each taken from a key of the same name. loadJson and toJson handle the same fifteen
 * keys in the same order, and the output is a single line with no spaces.
 */
using System.Linq;
using System.Text;
using SimpleJSON;

namespace PelraVan
{
	public class MstEncount
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MstEncount()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public MstEncount( JSONNode json )
		{
			// Any field whose key is absent from json keeps its default, which is 0 for all
			// fifteen.
			loadJson( json );
		}
		
		/// <summary>
		/// ステージID
		/// </summary>
		public int stage_id { get; set; }
		
		/// <summary>
		/// パターンID
		/// </summary>
		public int encount_id { get; set; }
		
		/// <summary>
		/// 表示位置
		/// </summary>
		public float encount_pos { get; set; }
		
		/// <summary>
		/// ユニットID
		/// </summary>
		public int UnitID { get; set; }
		
		/// <summary>
		/// ユニット種別
		/// </summary>
		public int UnitType { get; set; }
		
		/// <summary>
		/// モンスターID
		/// </summary>
		public int MonsterID { get; set; }
		
		/// <summary>
		/// 上のモンスターID
		/// </summary>
		public int TopMonsterID { get; set; }
		
		/// <summary>
		/// 下のモンスターID
		/// </summary>
		public int BottomMonsterID { get; set; }
		
		/// <summary>
		/// ボスモンスターフラグ
		/// </summary>
		public int Boss { get; set; }
		
		/// <summary>
		/// 同時攻撃
		/// </summary>
		public int CooperationChange { get; set; }
		
		/// <summary>
		/// 同時攻撃パラメータ1
		/// </summary>
		public int CooperationChangeValue1 { get; set; }
		
		/// <summary>
		/// 上の体力ダメージ
		/// </summary>
		public int TopChange { get; set; }
		
		/// <summary>
		/// 上の体力ダメージパラメータ1
		/// </summary>
		public int TopChangeValue1 { get; set; }
		
		/// <summary>
		/// 下の体力ダメージ
		/// </summary>
		public int BottomChange { get; set; }
		
		/// <summary>
		/// 下の体力ダメージパラメータ1
		/// </summary>
		public int BottomChangeValue1 { get; set; }
		
		/// <summary>
		/// JSONによる初期化
		/// </summary>
		/// <param name="json">JSONオブジェクト</param>
		public void loadJson( JSONNode json )
		{
			// Each line keeps the current value when its key is missing, so calling loadJson again
			// on the same instance merges, and only the keys present overwrite. Int keys holding
			// fractional text such as "3.7" load as 3, and text that cannot be parsed loads as 0.
			stage_id = JsonValue.get<int>( json, "stage_id", stage_id );
			encount_id = JsonValue.get<int>( json, "encount_id", encount_id );
			// encount_pos is the only float field; it is read with AsFloat and not cut at the
			// decimal point.
			encount_pos = JsonValue.get<float>( json, "encount_pos", encount_pos );
			UnitID = JsonValue.get<int>( json, "UnitID", UnitID );
			UnitType = JsonValue.get<int>( json, "UnitType", UnitType );
			MonsterID = JsonValue.get<int>( json, "MonsterID", MonsterID );
			TopMonsterID = JsonValue.get<int>( json, "TopMonsterID", TopMonsterID );
			BottomMonsterID = JsonValue.get<int>( json, "BottomMonsterID", BottomMonsterID );
			Boss = JsonValue.get<int>( json, "Boss", Boss );
			CooperationChange = JsonValue.get<int>( json, "CooperationChange", CooperationChange );
			CooperationChangeValue1 = JsonValue.get<int>( json, "CooperationChangeValue1", CooperationChangeValue1 );
			TopChange = JsonValue.get<int>( json, "TopChange", TopChange );
			TopChangeValue1 = JsonValue.get<int>( json, "TopChangeValue1", TopChangeValue1 );
			BottomChange = JsonValue.get<int>( json, "BottomChange", BottomChange );
			BottomChangeValue1 = JsonValue.get<int>( json, "BottomChangeValue1", BottomChangeValue1 );
		}
		
		/// <summary>
		/// Json形式で出力する
		/// </summary>
		/// <returns>Json形式の文字列</returns>
		public string toJson()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			// Keys are written in the same order that loadJson reads them.
			s.Append( "{" );
			s.Append( JsonValue.encode( "stage_id", stage_id ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "encount_id", encount_id ) );
			s.Append( ',' );
			// encode writes only short, ushort, int and uint bare, so this float comes out as a
			// quoted string such as "encount_pos":"0.5", while every other field is a bare number.
			s.Append( JsonValue.encode( "encount_pos", encount_pos ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "UnitID", UnitID ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "UnitType", UnitType ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "MonsterID", MonsterID ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "TopMonsterID", TopMonsterID ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "BottomMonsterID", BottomMonsterID ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "Boss", Boss ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "CooperationChange", CooperationChange ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "CooperationChangeValue1", CooperationChangeValue1 ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "TopChange", TopChange ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "TopChangeValue1", TopChangeValue1 ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "BottomChange", BottomChange ) );
			s.Append( ',' );
			s.Append( JsonValue.encode( "BottomChangeValue1", BottomChangeValue1 ) );
			s.Append( "}" );
			// The result is a single object with no trailing newline.
			return s.ToString();
		}
	}
}
