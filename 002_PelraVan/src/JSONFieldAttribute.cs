using System;

namespace PelraVan
{
	/// <summary>
	/// Marks a field or property that JSONSerialize reads and writes under its own name, beside the
	/// serialized fields.
	/// </summary>
	[AttributeUsage( AttributeTargets.Field | AttributeTargets.Property )]
	public class JSONFieldAttribute : Attribute
	{
	}
}
