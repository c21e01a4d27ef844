using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// The sort dialog of a monster list: the sort type picked in its popup becomes the list's on OK;
	/// each kind of list keeps its sort type for the session, the default until one is picked.
	/// </summary>
	public class SortDialogController : MonoBehaviour
	{
		private static readonly Dictionary<ListType, SortTypeBit> selected = new Dictionary<ListType, SortTypeBit>();

		[SerializeField]
		protected UIPopupList sortPopup;
		[SerializeField]
		protected UIButton okButton;
		[SerializeField]
		protected UILabel sortLabel;

		private ListType listType;

		public Action OnSortOk;

		public SortTypeBit DefaultSortType {
			set {
				if (!selected.ContainsKey(listType)) {
					selected[listType] = value;
				}
				DialogRefresh();
			}
		}

		public SortTypeBit SelectSortType { get { return selected[listType]; } }

		public IEnumerator Initialize(ListType type)
		{
			listType = type;
			sortPopup.items = new List<string>(Enum.GetNames(typeof(SortTypeBit)));
			EventDelegate.Set(okButton.onClick, () => {
				selected[listType] = (SortTypeBit)Enum.Parse(typeof(SortTypeBit), sortPopup.value);
				DialogRefresh();
				if (OnSortOk != null) {
					OnSortOk();
				}
			});
			yield break;
		}

		public void DialogRefresh()
		{
			sortPopup.value = SelectSortType.ToString();
			sortLabel.text = SortTypeString.GetStr(SelectSortType);
		}
	}
}
