using System;

namespace PelraVan.GUI
{
	/// <summary>
	/// The asset bundle (e.g. "gui/team") that holds the GUI prefab of the class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class BundleNameAttribute : Attribute
	{
		public string Name { get; private set; }

		public BundleNameAttribute(string name)
		{
			Name = name;
		}
	}
}
