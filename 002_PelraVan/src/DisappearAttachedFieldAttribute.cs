using System;

namespace PelraVan
{
	/// <summary>
	/// Marks an inspector reference that the scene or prefab wires up; it changes nothing at run time.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class DisappearAttachedFieldAttribute : System.Attribute
	{
	}
}
