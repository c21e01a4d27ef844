using UnityEngine;

namespace PelraVan.CommonList
{
	/// <summary>
	/// The icon of a user's monster.
	/// </summary>
	public class MonsterIcon : IconBase
	{
		[SerializeField]
		protected UILabel bottomLabel;
		[SerializeField]
		protected GameObject newMark;

		private MonsertIconBottomType bottomType;

		public UserMonsterData UserMonsterData { get; private set; }

		public void SetData(UserMonsterData data, int size, MonsertIconBottomType bottomType)
		{
			UserMonsterData = data;
			this.bottomType = bottomType;
			IconRefresh();
		}

		public void SetNewMarkActive(bool active)
		{
			newMark.SetActive(active);
		}

		/// <summary>Shows the monster's data again, as its bottom type asks (the level, or nothing).</summary>
		public void IconRefresh()
		{
			bottomLabel.text = UserMonsterData != null && bottomType == MonsertIconBottomType.Level ? UserMonsterData.Level.ToString() : string.Empty;
		}
	}
}
