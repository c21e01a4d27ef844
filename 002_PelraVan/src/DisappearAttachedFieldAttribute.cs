using System;

namespace PelraVan
{
	/// <summary>
	/// Marks a serialized reference that the inspector hides once it is attached; no effect at run time.
	/// </summary>
	[AttributeUsage( AttributeTargets.Field )]
	public class DisappearAttachedFieldAttribute : Attribute
	{
	}
}
