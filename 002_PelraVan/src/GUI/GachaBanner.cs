using System;
using UnityEngine;

namespace PelraVan.GUI
{
	/// <summary>The gacha's banners, one button each, a tap running its callback.</summary>
	public class GachaBanner : MonoBehaviour
	{
		[SerializeField]
		protected UIButton bannerPrefab;

		public void Init(string[] banners, Action[] onClicks)
		{
			for (int i = 0; i < banners.Length; i++) {
				Action onClick = onClicks[i];
				UIButton button = NGUITools.AddChild(gameObject, bannerPrefab.gameObject).GetComponent<UIButton>();
				button.gameObject.name = banners[i];
				EventDelegate.Set(button.onClick, () => onClick());
			}
		}
	}
}
