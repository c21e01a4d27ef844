using System;

namespace PelraVan
{
	[Serializable]
	public class UserPresentItemData : Generate.UserPresentItemData
	{
		public UserPresentItemData()
		{
		}

		public UserPresentItemData(UserPresentItemData src)
		{
			PresentType = src.PresentType;
			Amount = src.Amount;
			ItemId = src.ItemId;
			Monster = src.Monster;
			SecretBook = src.SecretBook;
		}

		/// <summary>Adds another present of the same item into this one.</summary>
		public void AddData(UserPresentItemData other)
		{
			Amount += other.Amount;
		}
	}
}
