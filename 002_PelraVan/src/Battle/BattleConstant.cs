/*
 * Maps each attribute kind to its display color, with white for `None`.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.Battle
{
    public static class BattleConstant
    {
        /// <summary>
        /// Components are 0–255 channel values divided by 256, so 255 gives about 0.996 rather than
        /// exactly 1.
        /// </summary>
        public static Dictionary<AttributeKind, Color> AttributeColor =
            new Dictionary
                <AttributeKind, Color>()
            {
                {AttributeKind.None, Color.white},
                {AttributeKind.Fire, new Color(255.0f / 256.0f, 80.0f / 256.0f, 80.0f / 256.0f)},
                {AttributeKind.Water, new Color(0.0f, 102.0f / 256.0f, 255.0f / 256.0f)},
                {AttributeKind.Forest, new Color(146.0f / 256.0f, 208.0f / 256.0f, 80.0f / 256.0f)},
                {AttributeKind.Light, new Color(255.0f / 256.0f, 192.0f / 256.0f, 0.0f / 256.0f)},
                {AttributeKind.Dark, new Color(204.0f / 256.0f, 102.0f / 256.0f, 255.0f / 256.0f)}
            };
    }
}
