/*
 * Lists the player's monsters for exchange selection, with sorting provided by a sort dialog. The
 * Initialize coroutine first waits for the dialog to initialize. It then sets the default sort,
 * the list's source data, state filters and refresh functions, and finally builds the list.
 * CreateMonsterList is also the dialog's OK callback, so confirming a sort rebuilds the list with
 * the chosen order. The remaining methods pass scroll, dialog and count refreshes through to the
 * list or dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MasterData;
using PelraVan.CommonList;
using PelraVan.GUI.Common;
using UnityEngine;

namespace PelraVan.GUI.Team.Common
{
	[BundleName ("gui/team")]
	public class ExchangeSelectMonsterGUI : MenuGUIBase
	{
		[SerializeField]
		private MonsterWrapList list;
		[SerializeField]
		private SortDialogController dialog;
		[SerializeField]
		private MonsterNum monsterNum;

		public IEnumerator Initialize(
		    Action<IconBase> onIconTap = null,
		    Action<IconBase> onIconLongPress = null,
		    Action<IconBase> updateFunc = null)
		{
			yield return dialog.Initialize(ListType.Exchange);

			dialog.DefaultSortType = SortTypeBit.Level;
			dialog.OnSortOk = CreateMonsterList;

			// Sets up the list for exchange, along with the tap and long-press callbacks.
			list.Setup(ListType.Exchange, onIconTap, onIconLongPress, 4);

			list.Monsters = UsrData.MonsterCollection.Data;
			list.Option.StateTypeBit = IconStateTypeBit.Team | IconStateTypeBit.Helper | IconStateTypeBit.Expedition;
			list.Option.MonsterIconRefreshFunc = MonsterIconUtility.CheckMonsterIconSelectOkStatus;
			list.SortDialogController = dialog;
			list.MonsterIconUpdateFuncAll(updateFunc);
            monsterNum.Set(true, 0, 0);

			CreateMonsterList();
		}

		/// <summary>
		/// Builds a single sort argument from the dialog's current sort type. It is virtual, so
		/// subclasses can change how the list is rebuilt.
		/// </summary>
		public virtual void CreateMonsterList() {
			var argument = new MonsterDataSortArgument[] {
				new MonsterDataSortArgument(dialog.SelectSortType)
			};

			list.UserListReCreate(argument);
		}

		public void OnceScrollUpdate() {
			list.OnceUpdateScroll();
		}

		public void SortDialogRefresh() {
			dialog.DialogRefresh();
		}

		public void CountUpdate() {
			list.MonsteIconUpdateFuncStart();
		}
	}
}
