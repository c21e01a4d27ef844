/*
 * Holds the evolution effect's full-screen tap trigger, its animator, sprite arrays for effect,
 * attribute frame and icon background, and an atlas array. Each is exposed through a read-only
 * property for a controller to drive, and OnDestroy clears every reference.
 */
using MasterData;
using PelraVan.GUI.Common;
using PelraVan.CommonList;
using UnityEngine;
using GameDefine;

namespace PelraVan.GUI.Team.Evolution
{
	[BundleName ("gui/team")]
	public class EvolutionEffectGUI : MenuGUIBase
	{
		[SerializeField]
		private UIEventTrigger screenCollider;
		public UIEventTrigger ScreenCollider {
			get {
				return screenCollider;
			}
		}

		[SerializeField]
		private Animator effectAnimator;
		public Animator EffectAnimator {
			get {
				return effectAnimator;
			}
		}

		[SerializeField]
		private UISprite[] effectSprite;
		public UISprite[] EffectSprite {
			get {
				return effectSprite;
			}
		}

		[SerializeField]
		private UISprite[] attributeFrame;
		public UISprite[] AttributeFrame {
			get {
				return attributeFrame;
			}
		}

		[SerializeField]
		private UISprite[] iconBackground;
		public UISprite[] IconBackground {
			get {
				return iconBackground;
			}
		}

		[SerializeField]
		private UIAtlas[] atlases;
		public UIAtlas[] Atlases {
			get {
				return atlases;
			}
		}

		private void OnDestroy() {
			screenCollider = null;
			effectAnimator = null;
			effectSprite = null;
			attributeFrame = null;
			iconBackground = null;
			atlases = null;
		}
	}
}
