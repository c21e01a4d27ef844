/*
 * Holds an action type and a random flag, both set once by the constructor.
 */
namespace PelraVan
{
	public class ActionSeletStatusData
	{
		public ActionSeletStatusData(ActionType type, bool random)
		{
			ActionType = type;
			IsRandom = random;
		}

		public ActionType ActionType { get; private set; }
		public bool IsRandom { get; private set; }

	}

}
