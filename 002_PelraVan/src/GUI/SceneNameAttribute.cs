using System;

namespace PelraVan.GUI
{
	/// <summary>
	/// The scene that holds the GUI of the class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class SceneNameAttribute : Attribute
	{
		public string Name { get; private set; }

		public SceneNameAttribute(string name)
		{
			Name = name;
		}
	}
}
