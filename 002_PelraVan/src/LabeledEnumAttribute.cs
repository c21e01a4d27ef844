using System;

namespace PelraVan
{
	/// <summary>
	/// The label shown for an enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class LabeledEnumAttribute : Attribute
	{
		public string Label { get; private set; }

		public LabeledEnumAttribute(string label)
		{
			Label = label;
		}
	}
}
