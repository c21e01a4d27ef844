/*
 * Holds one serializable record of three ints: an item id, a use limit and a gacha gem amount. The
 * properties get and set the fields with no range checks, so zero or negative values are stored as
 * given, and both serialization callbacks are empty.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutFavoriteItem : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              itemId;

		[SerializeField] protected int              useLimit;

		[SerializeField] protected int              addGachaGem;



		public MstGuruguruScoutFavoriteItem()
		{
			Init();
		}



		/// <summary>
		/// Copies src field by field without running Init.
		/// </summary>
		public MstGuruguruScoutFavoriteItem( MstGuruguruScoutFavoriteItem src)
		{
			this.itemId = src.itemId;
			this.useLimit = src.useLimit;
			this.addGachaGem = src.addGachaGem;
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

		public int UseLimit
		{
			get
			{
				return this.useLimit;
			}
			set
			{
				this.useLimit = value;
			}
		}

		public int AddGachaGem
		{
			get
			{
				return this.addGachaGem;
			}
			set
			{
				this.addGachaGem = value;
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
