/*
 * Builds the grid of monster icons from Monsters. UserListReCreate destroys the previous icons,
 * sorts a copy of Monsters by the sort arguments, makes one icon per monster and repositions the
 * grid. Icon taps and long presses go through the handlers stored by Setup.
 * MonsteIconUpdateFuncStart runs the callback stored by MonsterIconUpdateFuncAll over the icons
 * that exist at that moment.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// A scrolling list of monster icons: the monsters in the order of the sort arguments, each icon
	/// marked where the monster is in use (as far as the option asks) and checked by the option's refresh.
	/// </summary>
	public class MonsterWrapList : MonoBehaviour
	{
		/// <summary>
		/// StateTypeBit masks which in-use marks reach the icons; MonsterIconRefreshFunc runs on
		/// each new icon once its state is set.
		/// </summary>
		public class ListOption
		{
			public IconStateTypeBit StateTypeBit;
			public Action<MonsterIcon> MonsterIconRefreshFunc;
		}

		[SerializeField]
		protected UIGrid grid;
		[SerializeField]
		protected MonsterIcon iconPrefab;

		public ListOption Option = new ListOption();
		public List<UserMonsterData> Monsters = new List<UserMonsterData>();
		public SortDialogController SortDialogController;

		/// <summary>
		/// These icons belong to this list and are destroyed on every recreation.
		/// </summary>
		private readonly List<MonsterIcon> icons = new List<MonsterIcon>();
		private Action<IconBase> onTap;
		private Action<IconBase> onLongPress;
		private Action<IconBase> updateFunc;

		/// <summary>
		/// The handlers are only stored; each icon's closure reads these fields on every tap, so a
		/// later call also changes icons that already exist.
		/// </summary>
		public void Setup(ListType type, Action<IconBase> onTap, Action<IconBase> onLongPress, int columns)
		{
			this.onTap = onTap;
			this.onLongPress = onLongPress;
		}

		public void MonsterIconUpdateFuncAll(Action<IconBase> updateFunc)
		{
			this.updateFunc = updateFunc;
		}

		public void UserListReCreate(MonsterDataSortArgument[] arguments)
		{
			foreach (MonsterIcon icon in icons) {
				Destroy(icon.gameObject);
			}
			icons.Clear();
			// Sorting a copy leaves the order of Monsters itself unchanged.
			List<UserMonsterData> sorted = new List<UserMonsterData>(Monsters);
			// The first argument whose Compare is nonzero decides. With arguments [A, B], two
			// monsters equal under A are ordered by B, and monsters equal under both fall back to
			// UserMonsterId. An empty array sorts by id alone.
			sorted.Sort((a, b) => {
				foreach (MonsterDataSortArgument argument in arguments) {
					int order = argument.Compare(a, b);
					if (order != 0) {
						return order;
					}
				}
				return a.UserMonsterId.CompareTo(b.UserMonsterId);
			});
			foreach (UserMonsterData monster in sorted) {
				MonsterIcon icon = NGUITools.AddChild(grid.gameObject, iconPrefab.gameObject).GetComponent<MonsterIcon>();
				icon.SetData(monster, 1, MonsertIconBottomType.Level);
				// Only the in-use states that the option asks for survive. For a monster both on a
				// team and lent as helper, an option of Team alone marks it Team. The default
				// option of 0 marks nothing.
				icon.StateTypeBit = State(monster.UserMonsterId) & Option.StateTypeBit;
				// This runs after StateTypeBit is set, so a refresh such as
				// CheckMonsterIconSelectOkStatus sees the masked state.
				if (Option.MonsterIconRefreshFunc != null) {
					Option.MonsterIconRefreshFunc(icon);
				}
				// Each pass declares its own icon variable, so every closure reports the icon it
				// was made for.
				EventDelegate.Set(icon.Button.onClick, () => { if (onTap != null) onTap(icon); });
				icon.LongTap.OnLongTap = (GameObject go) => { if (onLongPress != null) onLongPress(icon); };
				icons.Add(icon);
			}
			grid.Reposition();
		}

		public void OnceUpdateScroll()
		{
			grid.Reposition();
		}

		public void MonsteIconUpdateFuncStart()
		{
			foreach (MonsterIcon icon in icons) {
				if (updateFunc != null) {
					updateFunc(icon);
				}
			}
		}

		/// <summary>On a team (its units' top or bottom) or lent as helper; no expeditions are kept here.</summary>
		private static IconStateTypeBit State(int userMonsterId)
		{
			IconStateTypeBit state = 0;
			foreach (UserUnitData unit in UsrData.TeamData) {
				// Either slot of a unit may be empty, hence the null checks before comparing ids.
				if ((unit.TopMonster != null && unit.TopMonster.UserMonsterId == userMonsterId) || (unit.BottomMonster != null && unit.BottomMonster.UserMonsterId == userMonsterId)) {
					state |= IconStateTypeBit.Team;
				}
			}
			if (UsrData.PlayerData.LeaderUnit_1 == userMonsterId || UsrData.PlayerData.LeaderUnit_2 == userMonsterId) {
				state |= IconStateTypeBit.Helper;
			}
			return state;
		}
	}
}
