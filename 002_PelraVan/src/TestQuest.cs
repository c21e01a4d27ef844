namespace PelraVan
{
	/// <summary>A quest set up for opening the quest screen from the launch screen.</summary>
	public class TestQuest
	{
	}
}
