/*
 * Holds per-element gem counts as Unity-serialized private fields exposed through read-only
 * properties. Merge combines two sets into a new instance and leaves both operands unchanged.
 */
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class GemSet : JSONSerialize
    {
        [SerializeField]
        private int fireGem;
        [SerializeField]
        private int waterGem;
        [SerializeField]
        private int forestGem;
        [SerializeField]
        private int lightGem;
        [SerializeField]
        private int darkGem;
        [SerializeField]
        private int platinumGem;

        public int FireGem { get { return fireGem; } }
        public int WaterGem { get { return waterGem; } }
        public int ForestGem { get { return forestGem; } }
        public int LightGem { get { return lightGem; } }
        public int DarkGem { get { return darkGem; } }
        public int PlatinumGem { get { return platinumGem; } }
        /// <summary>
        /// Recomputed from the six counts on every read, so it cannot drift from them.
        /// </summary>
        public int TotalGem { get { return FireGem + WaterGem + ForestGem + LightGem + DarkGem + PlatinumGem; } }

        public GemSet Merge(GemSet other)
        {
            // other must be non-null; each count is the sum of both sides, e.g. fire 3 merged with
            // fire 4 gives a new set with fire 7.
            return new GemSet()
            {
                fireGem = fireGem + other.fireGem,
                waterGem = waterGem + other.waterGem,
                forestGem = forestGem + other.forestGem,
                lightGem = lightGem + other.lightGem,
                darkGem = darkGem + other.darkGem,
                platinumGem = platinumGem + other.platinumGem
            };
        }
    }
}
