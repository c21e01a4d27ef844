/*
 * Heart row: the JSON constructor fills it through LoadJson, copying goes through the base class,
 * and Init is empty.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
[System.Serializable]
public class MstHeart:PelraVan.Generate.MstHeart{

	public MstHeart() { }
	public MstHeart(SimpleJSON.JSONNode json) {LoadJson(json); }
	public MstHeart(MstHeart src) : base(src) { }

	public override void Init(){
	}

}

}
