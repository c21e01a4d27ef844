using System;

namespace PelraVan.GUI
{
	/// <summary>
	/// Names the scene in the asset bundle that holds this GUI.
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
