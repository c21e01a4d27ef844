using System.Collections.Generic;

namespace PelraVan
{
	/// <summary>The running quest effects of one kind of quest.</summary>
	public class UserQuestEffectCollection
	{
		List<UserQuestEffectData> data = new List<UserQuestEffectData>();

		public List<UserQuestEffectData> Data { get { return data; } }

		/// <summary>Finds by QuestBaseId; null when the quest has no effect.</summary>
		public UserQuestEffectData this[int questBaseId]
		{
			get { return data.Find(e => e.QuestBaseId == questBaseId); }
		}
	}
}
