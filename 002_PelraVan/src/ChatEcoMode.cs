/*
 * Chat eco levels: Off is 0, and S, M, L rise from 1 to 3.
 */
namespace PelraVan
{
	public enum ChatEcoMode
	{
		Off = 0,
		S = 1,
		M = 2,
		L = 3,
	}
}
