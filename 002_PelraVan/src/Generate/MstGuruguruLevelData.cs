/*
 * Holds one level row: a level number, ExpMax, ExpLevelUp, CanBringBackNum and CanBringBackRarity.
 * All are ints starting at 0, with pass-through properties and a parameterless constructor that
 * calls Init; there is no copy constructor.
 */
using UnityEngine;
using System;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstGuruguruLevelData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int level;

		public int Level {
			get {
				return level;
			}
			set {
				level = value;
			}
		}

		[SerializeField]
		protected int expMax;

		public int ExpMax {
			get {
				return expMax;
			}
			set {
				expMax = value;
			}
		}

		[SerializeField]
		protected int expLevelUp;

		public int ExpLevelUp {
			get {
				return expLevelUp;
			}
			set {
				expLevelUp = value;
			}
		}

		[SerializeField]
		protected int canBringBackNum;

		public int CanBringBackNum {
			get {
				return canBringBackNum;
			}
			set {
				canBringBackNum = value;
			}
		}

		/// <summary>
		/// Kept as a plain int property, not cast to RarityKind the way the rarity settings in
		/// MstGUISettingsData are.
		/// </summary>
		[SerializeField]
		protected int canBringBackRarity;

		public int CanBringBackRarity {
			get {
				return canBringBackRarity;
			}
			set {
				canBringBackRarity = value;
			}
		}

		public MstGuruguruLevelData()
		{
			this.Init();
		}

		public void OnAfterDeserialize()
		{
		}
		public void OnBeforeSerialize()
		{
		}
	}
}
