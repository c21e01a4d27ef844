using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>A friend list (friends or pending requests) as the server last sent it.</summary>
	public class UserFriendCollection
	{
		List<UserFriendInfo> data = new List<UserFriendInfo>();

		public List<UserFriendInfo> Data { get { return data; } }

		/// <summary>True until a list is loaded: the list must then be fetched from the server.</summary>
		public bool IsInvalidate { get; set; } = true;

		public void Load(UserFriendInfo[] list)
		{
			data = new List<UserFriendInfo>(list);
			IsInvalidate = false;
		}

		public void Remove(int userId)
		{
			data.RemoveAll(f => f.UserId == userId);
		}
	}
}
