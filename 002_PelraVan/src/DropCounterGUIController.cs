/*
 * Shows the stage's gem and drop counts on NGUI labels and gives other code the screen position of
 * the matching counter icon. Start is a coroutine that waits until a StageController exists,
 * caches its gem counter and does a first refresh. After that, Update refreshes every frame.
 * CountUpdate compares each current count with the last value it wrote and only rewrites labels
 * whose count changed. The two position lookups map a gem type, or a present type plus item id, to
 * a serialized icon entry. The gem lookup also asks LowerStatusSwitcher which status panel is
 * showing.
 */
using System;
using System.Collections;
using System.Linq;

using UnityEngine;

namespace PelraVan
{
	public class DropCounterGUIController : MonoBehaviour
	{
		#region constant

		public enum DropItemType
		{
			Null,
			Gold,
			NormalItem,
			SilverItem,
			GoldItem,
			GemTotal
		}

		#endregion

		#region serialize

		[SerializeField]
		private UISprite totalIcon;

		[SerializeField]
		private UILabel totalLabel;
		
		[SerializeField]
		private DropSet[] dropSet;

		[SerializeField]
		private GemSet[] gemSet;
			
		[SerializeField]
		private LowerStatusSwitcher lowerStatus;

		#endregion

		#region field

		private GemCounter gemCounter;
		/// <summary>
		/// Last total written to totalLabel; starting at -1 makes the first CountUpdate write the
		/// label unless the total itself is -1.
		/// </summary>
		private int beforeTotalCount = -1;

		#endregion

		#region property

		#endregion

		#region unity

		/// <summary>
		/// gemCounter stays null until this loop ends, and Update checks for that null, so no
		/// refresh can run before the counter is cached.
		/// </summary>
		private IEnumerator Start()
		{
			while (StageController.ExistInstance == false)
			{
				yield return null;
			}
			this.gemCounter = StageController.Instance.GemCounter;
			CountUpdate();
		}

		private void Update()
		{
			if (StageController.ExistInstance == false || this.gemCounter == null)
			{
				return;
			}

			CountUpdate();
		}

		#endregion

		#region method

		/// <summary>
		/// インジゲーターポジションをもらうやーつ
		/// </summary>
		public Vector2 GetGemCounterPosition(Gem.GemType type)
		{
			// A gem type with no serialized GemSet logs a warning and yields Vector2.zero rather
			// than throwing.
			var gemSet = this.gemSet.FirstOrDefault(a => a.type == type);
			if (gemSet == null)
			{
				Debug.LogWarning("GemSet見つかりませんでした");
				return Vector2.zero;
			}

			UISprite targetIcon = null;
			// While the main panel is showing, every gem type resolves to the shared total icon;
			// otherwise each type gets its own icon.
			if (this.lowerStatus.IsMainStatus == true)
			{
				targetIcon = this.totalIcon;
			}
			else
			{
				targetIcon = gemSet.icon;
			}

			return targetIcon.transform.GetNGUIPositionByUICamera();
		}

		/// <summary>
		/// Classifies the present first, then finds the icon. For example, Item with the FireGem id
		/// becomes GemTotal, a Star3 monster becomes SilverItem, and Star5 becomes GoldItem. Any
		/// present type or rarity not listed leaves dropType as Null, which finds an icon only if a
		/// DropSet is configured with Null.
		/// </summary>
		public Vector2 GetItemCounterPosition(PresentType type, int itemId, out DropItemType dropType)
		{
			dropType = DropItemType.Null;
			switch (type)
			{
				case PresentType.Gold:
					dropType = DropItemType.Gold;
					break;
				case PresentType.PlatinumGem:
					dropType = DropItemType.NormalItem;
					break;
				case PresentType.Item:
					dropType = DropItemType.NormalItem;
					switch (itemId)
					{
						case ItemUtility.FixedItemId.FireGem:
						case ItemUtility.FixedItemId.WaterGem:
						case ItemUtility.FixedItemId.ForestGem:
						case ItemUtility.FixedItemId.LightGem:
						case ItemUtility.FixedItemId.DarkGem:
							dropType = DropItemType.GemTotal;
							break;
					}
					break;
				case PresentType.Monster:

					var monsterData = MstData.MonsterCollection[itemId];
					switch(monsterData.Rarity)
					{
						case RarityKind.Star1:
						case RarityKind.Star2:
							dropType = DropItemType.NormalItem;
							break;
						case RarityKind.Star3:
							dropType = DropItemType.SilverItem;
							break;
						case RarityKind.Star4:
						case RarityKind.Star5:
						case RarityKind.Star6:
							dropType = DropItemType.GoldItem;
							break;
					}
					break;
				case PresentType.SecretBook:
					dropType = DropItemType.GoldItem;
					break;
			}

			// An out parameter cannot be captured by a lambda, so the value is copied to a local
			// before FirstOrDefault.
			var type2 = dropType;
			var dropSet = this.dropSet.FirstOrDefault(a => a.type == type2);
			if (dropSet == null)
			{
				Debug.LogWarning("DropSet見つかりませんでした");
				return Vector2.zero;
			}

			return dropSet.icon.transform.GetNGUIPositionByUICamera();
		}

		public EffectController GetGemCounterEffect(Gem.GemType type)
		{
			return null;
		}

		#endregion

		#region unity event

		#endregion

		#region private method

		private void CountUpdate()
		{
			if (this.beforeTotalCount != gemCounter.TotalCount())
			{
				beforeTotalCount = gemCounter.TotalCount();
				this.totalLabel.text = this.beforeTotalCount.ToString();
			}

			foreach (var o in this.gemSet)
			{
				var count = StageController.Instance.GemCounter.Count(o.type);
				if (count == o.beforeCount)
				{
					continue;
				}
				// When a positive max is set and reached, the label shows the max in red. For
				// example, with max 99 and count 120 it shows "99", and beforeCount stores the
				// clamped 99.
				var max = StageController.Instance.GemCounter.GetCountMax();
				if (max > 0 && count >= max)
				{
					count = max;
					o.label.color = Color.red;
				}
				o.label.text = count.ToString();
				o.beforeCount = count;
			}

			//ドロップカウンターは個別で計算が必要
			foreach (var o in this.dropSet)
			{
				// GemTotal entries are only used to position icons in GetItemCounterPosition;
				// their label is not refreshed by this loop.
				if (o.type == DropItemType.GemTotal)
					continue;

				var count = StageController.Instance.DropItemCounter.Count(o.type);
				if (count == o.beforeCount)
				{
					continue;
				}

				o.label.text = count.ToString();
				o.beforeCount = count;
			}
		}

		#endregion

		#region other class

		/// <summary>
		/// Inspector-configured pairing of a gem type with its icon and count label. beforeCount is
		/// NonSerialized, so it starts at -1 instead of being saved with the scene, which forces
		/// the first refresh.
		/// </summary>
		[Serializable]
		private class GemSet
		{
			public Gem.GemType type;
			public UISprite icon;
			public UILabel label;
			[NonSerialized]
			public int beforeCount = -1;
		}

		/// <summary>
		/// Same shape as GemSet, keyed by DropItemType and refreshed from the stage's
		/// DropItemCounter.
		/// </summary>
		[Serializable]
		private class DropSet
		{
			public DropItemType type;
			public UISprite icon;
			public UILabel label;
			[NonSerialized]
			public int beforeCount = -1;
		}

		#endregion

		

		/// <summary>
		/// Returns Gem.GemType.Null for any drop that is not an Item, or is an Item without one of
		/// the five fixed gem ids.
		/// </summary>
		public static PelraVan.Gem.GemType QuestDropTypeToGemType(UserQuestDropData dropdata)
		{
			var type = Gem.GemType.Null;
			if (dropdata.Type == PresentType.Item)
			{
				switch (dropdata.ItemId)
				{
					case ItemUtility.FixedItemId.FireGem:
						type = Gem.GemType.Fire;
						break;
					case ItemUtility.FixedItemId.WaterGem:
						type = Gem.GemType.Water;
						break;
					case ItemUtility.FixedItemId.ForestGem:
						type = Gem.GemType.Forest;
						break;
					case ItemUtility.FixedItemId.LightGem:
						type = Gem.GemType.Light;
						break;
					case ItemUtility.FixedItemId.DarkGem:
						type = Gem.GemType.Dark;
						break;
				}
			}
			return type;
		}
	}
}
