using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>The player's monsters.</summary>
	public class UserMonsterCollection
	{
		List<UserMonsterData> data = new List<UserMonsterData>();

		public List<UserMonsterData> Data { get { return data; } }

		/// <summary>Finds by UserMonsterId; null when the player has no such monster.</summary>
		public UserMonsterData this[int userMonsterId]
		{
			get { return data.Find(m => m.UserMonsterId == userMonsterId); }
		}

		/// <summary>
		/// The first monster of the given kind with at least the given charisma whose id is not in
		/// exceptIds, or null.
		/// </summary>
		public UserMonsterData CollectByCharithma(List<int> exceptIds, int monsterId, int charisma)
		{
			return data.Find(m => m.MonsterId == monsterId && m.Charisma >= charisma && !exceptIds.Contains(m.UserMonsterId));
		}
	}
}
