using System;
using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>The quests of one kind as the server last listed them.</summary>
	public class UserQuestBaseCollection
	{
		List<UserQuestBaseData> data = new List<UserQuestBaseData>();

		public List<UserQuestBaseData> Data { get { return data; } }

		public void Load(UserQuestBaseData[] list)
		{
			data = new List<UserQuestBaseData>(list);
		}

		/// <summary>Whether a quest is new (and passes the filter, when one is given).</summary>
		public bool IsNew(Predicate<UserQuestBaseData> filter = null)
		{
			return data.Exists(q => q.IsNew && (filter == null || filter(q)));
		}
	}
}
