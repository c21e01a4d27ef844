using System;

namespace PelraVan
{
	/// <summary>
	/// Marks a serialized field that holds an object attached in the scene; it carries no logic.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class DisappearAttachedFieldAttribute : Attribute
	{
	}
}
