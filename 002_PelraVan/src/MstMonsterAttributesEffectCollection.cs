/*
 * Holds the attacker-by-defender attribute effect table. Each row belongs to one attacker
 * attribute and has one value column per defender attribute. The two-key indexer picks the column
 * for the defender and uses 100 when either key is not covered.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PelraVan{
[System.Serializable]
public class MstMonsterAttributesEffectCollection: JSONSerialize {

	[SerializeField]
	List<MstMonsterAttributesEffect> data = new List<MstMonsterAttributesEffect>(new MstMonsterAttributesEffect[]{new MstMonsterAttributesEffect()});

	public List<MstMonsterAttributesEffect> Data { get { return this.data; } }

	public MstMonsterAttributesEffect this [AttributeKind id] {
		get {
				// This indexer has no fallback row, so an attacker attribute with no row returns
				// null.
				return this.data.Find((a) => { return a.AttackerAttribute == id; });
		}
	}

	/// <summary>
	/// If Fire attacks Water, this finds the Fire row and returns its AttributeValueWater column.
	/// </summary>
	public int this [AttributeKind attack, AttributeKind defence] {
		get {
				MstMonsterAttributesEffect orgAttribute = this.data.Find((a) => { return a.AttackerAttribute == attack; });
				if (orgAttribute != null)
				{
					switch (defence)
					{
						case AttributeKind.Fire:
						{
							return orgAttribute.AttributeValueFire;
						}
						case AttributeKind.Water:
						{
							return orgAttribute.AttributeValueWater;
						}
						case AttributeKind.Forest:
						{
							return orgAttribute.AttributeValueForest;
						}
						case AttributeKind.Light:
						{
							return orgAttribute.AttributeValueLight;
						}
						case AttributeKind.Dark:
						{
							return orgAttribute.AttributeValueDark;
						}
					}
				}
				// 100 is returned when no attacker row exists or the defender is none of the five
				// listed kinds.
				return 100;
		}
	}

	public override void LoadJson( SimpleJSON.JSONNode json ){
		SimpleJSON.JSONArray jsonDatas = json["data"].AsArray;
		this.data = new List<MstMonsterAttributesEffect>();
		foreach( SimpleJSON.JSONClass jsonData in jsonDatas ) {
			this.data.Add( new MstMonsterAttributesEffect(jsonData) );
		}
	}
}

}
