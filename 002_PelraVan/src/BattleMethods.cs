/*
 * Static extension helpers for battle. They order units for acting, map AttributeKind to GemType
 * and back with mirror switches, and turn a transform's world position into GUI root coordinates.
 * Both position helpers pass Camera.main to one private routine. That routine moves the screen
 * point so the screen centre is the origin, then scales it by the GUI root's active size relative
 * to the screen.
 */
using System.Collections.Generic;
using System.Linq;
using PelraVan.Battle;
using PelraVan.Gem;

namespace PelraVan
{
    public static class BattleMethods
    {
        /// <summary>
        /// The sort is deferred, so SPD and unit indexes are read each time the result is
        /// enumerated, not when this is called. Faster units act first. Equal SPD goes to the
        /// higher TiesValue, and a further tie goes to the lower index in BattleUnitController.
        /// </summary>
        public static IEnumerable<UnitBase> GetActionOrder(this IEnumerable<UnitBase> units)
        {
            return
                units
                .OrderByDescending(a => AttackDamageCalculator.GetSPD(a))
                .ThenByDescending(a => a.Unit.TiesValue)
                .ThenBy(a => StageController.Instance.BattleUnitController.GetUnitIndex(a));
        }

        /// <summary>
        /// None and any value outside the five listed attributes both give GemType.Null.
        /// </summary>
        public static GemType ConvertToGemType(this AttributeKind attribute)
        {
            switch (attribute)
            {
            case AttributeKind.None:    return GemType.Null;
            case AttributeKind.Fire:    return GemType.Fire;
            case AttributeKind.Water:   return GemType.Water;
            case AttributeKind.Forest:  return GemType.Forest;
            case AttributeKind.Light:   return GemType.Light;
            case AttributeKind.Dark:    return GemType.Dark;
            default:                    return GemType.Null;
            }
        }
        
        /// <summary>
        /// Inverse of ConvertToGemType. Null and any unlisted gem type both give
        /// AttributeKind.None, so a listed attribute survives the round trip.
        /// </summary>
        public static AttributeKind ConvertToAttribute(this GemType gemType)
        {
            switch (gemType)
            {
            case GemType.Null:      return AttributeKind.None;
            case GemType.Fire:      return AttributeKind.Fire;
            case GemType.Water:     return AttributeKind.Water;
            case GemType.Forest:    return AttributeKind.Forest;
            case GemType.Light:     return AttributeKind.Light;
            case GemType.Dark:      return AttributeKind.Dark;
            default:                return AttributeKind.None;
            }
        }

        /// <summary>
        /// The transform's position in GUI root units, as the main camera shows it.
        /// </summary>
        public static UnityEngine.Vector2 GetNGUIPosition(this UnityEngine.Transform transform)
        {
            return GetNGUIPositionFromCamera(transform, UnityEngine.Camera.main);
        }

        /// <summary>
        /// The transform's position in GUI root units, as the UI camera shows it (the one camera here).
        /// </summary>
        public static UnityEngine.Vector2 GetNGUIPositionByUICamera(this UnityEngine.Transform transform)
        {
            return GetNGUIPositionFromCamera(transform, UnityEngine.Camera.main);
        }

        /// <summary>
        /// ポジションを現在のカメラ基準の座標から取得し直す
        /// (NGUIPositionをUnityEngine.Transformの座標から取得したUnityEngine.ScreenPointの位置へ変更する)
        /// </summary>
        private static UnityEngine.Vector2 GetNGUIPositionFromCamera(UnityEngine.Transform transform, UnityEngine.Camera camera)
        {
            // Only x and y of the screen point are used, so the depth in z is dropped.
            var screenPos = camera.WorldToScreenPoint(transform.position);
            // Screen.width / 2 is integer division, so an odd width of 1921 centres on 960.
            var overlayNGUIRePos = new UnityEngine.Vector2(screenPos.x - UnityEngine.Screen.width / 2,
                                                           screenPos.y - UnityEngine.Screen.height / 2);
            // Example: a 1920x1080 screen with a 1280x720 root. Screen point (1440, 540) becomes
            // (480, 0) after centring and (320, 0) after scaling.
            var rootNGUIRePos = new UnityEngine.Vector2(
                overlayNGUIRePos.x * ((float)GUI.Root.ActiveWidth / (float)UnityEngine.Screen.width),
                overlayNGUIRePos.y * ((float)GUI.Root.ActiveHeight / (float)UnityEngine.Screen.height));
            return rootNGUIRePos;
        }
    }
}
