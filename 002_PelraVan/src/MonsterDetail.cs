namespace PelraVan
{
	/// <summary>The monster detail screen: what it is handed when opened.</summary>
	public class MonsterDetail
	{
		public class Param
		{
			public UserMonsterData monsterData;
			public bool isChange;
			public bool isLock;
			public bool isBack;

			public Param(UserMonsterData monsterData, bool isChange, bool isLock, bool isBack)
			{
				this.monsterData = monsterData;
				this.isChange = isChange;
				this.isLock = isLock;
				this.isBack = isBack;
			}
		}
	}
}
