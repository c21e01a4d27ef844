/*
 * Item row whose display text and icon come from MstData.ItemResourceCollection, looked up by item
 * id on each property read.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
	[System.Serializable]

	public class MstItemData:PelraVan.Generate.MstItemData{

	public MstItemData() { }
	public MstItemData(SimpleJSON.JSONNode json) {LoadJson(json); }

	public override void Init(){
	}

	/// <summary>
	/// ItemName looks up by itemId, while Name uses the ItemId property. An unknown id returns the
	/// resource collection's first row.
	/// </summary>
	public string ItemName{
		get{
			return MstData.ItemResourceCollection[itemId].Name;
		}
	}

	public string Name
	{
		get
		{
			return MstData.ItemResourceCollection[ItemId].Name;
		}
	}

	public string IconName
	{
		get
		{
			return MstData.ItemResourceCollection[ItemId].IconName;
		}
	}

	public string Description
	{
		get
		{
			return MstData.ItemResourceCollection[ItemId].Description;
		}
	}

}

}
