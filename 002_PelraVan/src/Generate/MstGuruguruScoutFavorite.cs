/*
 * Holds one serializable record of five int fields: a scout favorite id, a group id, an item id
 * and two affect values. Unity serializes the fields, not the properties, so a field's name is its
 * key in stored data, and renaming one stops existing data from filling it. The callbacks do
 * nothing because every field is an int.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutFavorite : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              guruguruScoutFavoriteId;

		[SerializeField] protected int              favoriteGroupId;

		[SerializeField] protected int              itemId;

		[SerializeField] protected int              affectValue;

		[SerializeField] protected int              affectTime;



		public MstGuruguruScoutFavorite()
		{
			Init();
		}



		/// <summary>
		/// Copies all five fields from src; unlike the parameterless constructor, it skips Init.
		/// </summary>
		public MstGuruguruScoutFavorite( MstGuruguruScoutFavorite src)
		{
			this.guruguruScoutFavoriteId = src.guruguruScoutFavoriteId;
			this.favoriteGroupId = src.favoriteGroupId;
			this.itemId = src.itemId;
			this.affectValue = src.affectValue;
			this.affectTime = src.affectTime;
		}



		public int GuruguruScoutFavoriteId
		{
			get
			{
				return this.guruguruScoutFavoriteId;
			}
			set
			{
				this.guruguruScoutFavoriteId = value;
			}
		}

		public int FavoriteGroupId
		{
			get
			{
				return this.favoriteGroupId;
			}
			set
			{
				this.favoriteGroupId = value;
			}
		}

		public int ItemId
		{
			get
			{
				return this.itemId;
			}
			set
			{
				this.itemId = value;
			}
		}

		public int AffectValue
		{
			get
			{
				return this.affectValue;
			}
			set
			{
				this.affectValue = value;
			}
		}

		public int AffectTime
		{
			get
			{
				return this.affectTime;
			}
			set
			{
				this.affectTime = value;
			}
		}



		public void OnAfterDeserialize()
		{
		}



		public void OnBeforeSerialize()
		{
		}

	}
}
