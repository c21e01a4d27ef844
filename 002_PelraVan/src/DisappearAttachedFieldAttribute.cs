namespace PelraVan
{
	/// <summary>
	/// Marks a serialized field wired in the scene; it carries no behaviour.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class DisappearAttachedFieldAttribute : System.Attribute
	{
	}
}
