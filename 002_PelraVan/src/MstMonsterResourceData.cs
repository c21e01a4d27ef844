/*
 * Customizes the generated monster resource row with extra constructors and a readable ToString.
 */
using System;

namespace PelraVan
{
	/// <summary>
	/// マスターデータ.
	/// </summary>
	[System.Serializable]
	public class MstMonsterResourceData : Generate.MstMonsterResourceData
	{// カスタム

		public MstMonsterResourceData(){}

		/// <summary>
		/// 初期化。
		/// カスタムコードはココに。
		/// </summary>
		public override void Init()
		{
		}

		public MstMonsterResourceData(SimpleJSON.JSONNode json)
		{
			this.LoadJson(json);
		}

		/// <summary>
		/// Sets only the name and the resource id; every other field keeps its default.
		/// </summary>
		public MstMonsterResourceData(
			int monster_base_id,
			string name)
		{
			this.name 				= name;
			this.monsterResourceId 	= monster_base_id;
		}
		public override string ToString ()
		{
			// Prints as "id:name:model".
			return string.Format ("{0}:{1}:{2}", MonsterResourceId, Name, ModelName);
		}
	}
}
