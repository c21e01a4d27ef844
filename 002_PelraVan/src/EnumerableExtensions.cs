using System.Collections.Generic;
using System.Linq;

namespace PelraVan
{
	/// <summary>
	/// Picks among a sequence's elements.
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// One element chosen at random (UnityEngine.Random), each as likely.
		/// </summary>
		public static T Random<T>(this IEnumerable<T> source)
		{
			var list = source.ToList();
			return list[UnityEngine.Random.Range(0, list.Count)];
		}
	}
}
