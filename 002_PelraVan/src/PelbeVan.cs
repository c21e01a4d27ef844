/*
 * Returns true about prob percent of the time, because Random.Range(0, 100) yields 0 to 99.
 */
using UnityEngine;

namespace PelraVan
{
	public static class PelbeVan
	{
		public static bool DecisionByPercentProbability( int prob )
		{
			return Random.Range(0, 100) < prob;
		}
	}
}
