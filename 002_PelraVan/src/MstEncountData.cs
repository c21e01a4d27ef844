/*
 * Keeps an array of MstEncount read from a JSON "data" array. The indexers filter it by stage, or
 * by stage and wave, and toJson writes it back out as a "data" array.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;

namespace PelraVan{
	public class MstEncountData {

		public MstEncountData(){
		}

		// JSONのポインタから読み込む
		public MstEncountData(JSONNode json){
			loadJson(json);
		}

		public MstEncount[] data {get;set;}
		
		public List<MstEncount> this[int stage_id]{ // ステージIDから全ウェーブデータ
			get{
				return data.Where(d => d.stage_id == stage_id).ToList();
			}
		}
		// ステージ、ウェーブIDから配列のMstEncountクラス
		public MstEncount[] this[int stage_id, int wave_id]{
			get{
				return data.Where(d => d.stage_id == stage_id && d.encount_id == wave_id).ToArray();
			}
		}

		public void loadJson(JSONNode json){
			// If the check fails, data keeps its previous value, which is null on a new instance,
			// and the indexers and toJson then throw.
			if(json["data"] != null){
				JSONArray _items = json["data"].AsArray;
				data = new MstEncount[_items.Count];
				for(int i = 0; i < _items.Count; i++){
					data[i] = new MstEncount(_items[i]);
				}
			}
		}
		/// <summary>
		/// A comma goes before each element except the first, so three items come out as a, then
		/// ",b", then ",c", inside "data":[ ... ].
		/// </summary>
		public string toJson(){
			bool first = true;
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("{");
			sb.AppendLine("\"data\":[");
			foreach(var _data in data){	
				if(!first){
					sb.Append(',');
				}
				sb.AppendLine( _data.toJson());
				first = false;
			}
			sb.AppendLine("]");
			sb.AppendLine("}");

			return sb.ToString();
		}
	}
}
