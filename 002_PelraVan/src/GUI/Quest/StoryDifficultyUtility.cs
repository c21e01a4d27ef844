namespace PelraVan.GUI.Quest
{
	/// <summary>The scroll positions the story's difficulty lists keep between visits.</summary>
	public static class StoryDifficultyUtility
	{
		public static float[] ScrollValues = new float[0];

		public static void ResetScrollValueAll()
		{
			ScrollValues = new float[0];
		}
	}
}
