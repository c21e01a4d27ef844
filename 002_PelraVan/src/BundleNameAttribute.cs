using System;

namespace PelraVan
{
	/// <summary>
	/// Names the asset bundle that holds the prefab of a GUI class.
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
