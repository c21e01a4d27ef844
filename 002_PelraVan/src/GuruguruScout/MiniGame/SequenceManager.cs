using System.Collections.Generic;
using UnityEngine;
using PelraVan.GUI;

namespace PelraVan.GuruguruScout.MiniGame
{
	/// <summary>
	/// Runs the Guruguru scout mini-game: holds the game's master data, its GUI, and the log of the
	/// items used in the game (item id, amount), which the item-use panel adds to.
	/// </summary>
	public class SequenceManager : MonoBehaviour
	{
		public static SequenceManager Instance { get; private set; }

		[SerializeField]
		private GuruguruScoutMiniGameGUI gui;

		[SerializeField]
		private UseItem useItem;

		private readonly Dictionary<int, int> useItemLog = new Dictionary<int, int>();

		public GuruguruScoutMiniGameGUI Gui { get { return gui; } }
		public MstGuruguruScoutGame GameData { get; set; }
		public IEnumerable<KeyValuePair<int, int>> UseItemLog { get { return useItemLog; } }

		public int GetUseItemAmount(int itemId)
		{
			int amount;
			useItemLog.TryGetValue(itemId, out amount);
			return amount;
		}

		private void Awake()
		{
			Instance = this;
			useItem.OnExec += (int itemId, int count) => {
				useItemLog[itemId] = GetUseItemAmount(itemId) + count;
			};
		}
	}
}
