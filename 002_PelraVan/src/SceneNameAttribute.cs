namespace PelraVan
{
	/// <summary>
	/// Names the scene a GUI class is loaded from.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class SceneNameAttribute : System.Attribute
	{
		public SceneNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
