/*
 * Contract that yields gem spawn points from a base position, a count and gem settings.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.Battle
{
    interface IGemSpawnPosition
    {
        IEnumerable<Vector2> GetGemSpawnPositions(Vector2 basePosition, int count, GemSettingsParam settings);
    }
}
