using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// The page marks under a paged list.
	/// </summary>
	public class Pagination : MonoBehaviour
	{
	}
}
