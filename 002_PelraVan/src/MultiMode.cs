/*
 * Three implicitly numbered members, None 0, Host 1, Client 2; None is the default.
 */
namespace PelraVan
{
	public enum MultiMode
	{
		None,
		Host,
		Client
	}
}
