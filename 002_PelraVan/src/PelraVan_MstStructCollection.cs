/*
 * Wraps generated master-data records in collections that are filled from JSON and searched by
 * key. In each collection, LoadJson replaces the list with one record per element of the "data"
 * array. Its indexer returns the first matching record or falls back to the first element. The
 * generic base writes its records as CSV text.
 */
using System.Collections.Generic;					// for List<>
using UnityEngine;
using PelraVan.Generate;

using SimpleJSON;

namespace PelraVan
{
[System.Serializable]
public class MstCartridge : PelraVan.Generate.MstCartridge
{
	public MstCartridge(){}
	public MstCartridge(JSONNode json){LoadJson(json);}
	public MstCartridge(MstCartridge src):base(src){}
	public override void Init () { }
}

[System.Serializable]
public class MstCartridgeCollection : JSONSerialize
{
	[SerializeField]
	List<MstCartridge> data = new List<MstCartridge>(){new MstCartridge()};

	public List<MstCartridge> Data{ get{return data;} }
	public MstCartridge this[int id] {
		get {
			MstCartridge dat = data.Find( a => a.CartridgeType == id );
			if( dat != null ) return dat;

			// If no CartridgeType equals id, for example id 7 among types 1 and 2, data[0] is
			// returned; an empty loaded array makes this throw.
			return data[0];
		}
	}

	public override void LoadJson(JSONNode json)
	{
		JSONArray iar = json.AsObject["data"].AsArray;
		// A fresh list drops the default record, so the result holds only JSON entries.
		data = new List<MstCartridge>();
		foreach(JSONClass _i in iar ) {
			data.Add( new MstCartridge( _i ) );
		}
	}
}
[System.Serializable]
public class MstBillingProductCollection : JSONSerialize
{
	[SerializeField]
	List<MstBillingProduct> data = new List<MstBillingProduct>(){new MstBillingProduct()};

	public List<MstBillingProduct> Data{ get{return data;} }
	public MstBillingProduct this[string id] {
		get {
			MstBillingProduct dat = data.Find( a => a.ProductId == id );
			if( dat != null ) return dat;

			return data[0];
		}
	}

	public override void LoadJson(JSONNode json)
	{
		JSONArray iar = json.AsObject["data"].AsArray;
		data = new List<MstBillingProduct>();
		foreach(JSONClass _i in iar ) {
			data.Add( new MstBillingProduct( _i ) );
		}
	}
}
public class MstCollectionBase<T> : JSONSerialize
{	
	[JSONField] protected List<T> m_Data = new List<T>();
	
	public List<T> Data{ get{return m_Data;} }
	public T Columns{ get; set; }
	
	public override string Csv()
	{
		System.Text.StringBuilder builder = new System.Text.StringBuilder();
		if( m_Data.Count > 0){
			builder.AppendLine((m_Data[0] as JSONSerialize).Columns());
			foreach( T data in m_Data){
				builder.AppendLine((data as JSONSerialize).Csv());
			}
		}else{
			// With no records, the header comes from Columns, which must be set beforehand.
			builder.AppendLine( (Columns as JSONSerialize).Columns());
		}
		return builder.ToString();
	}
}
}
