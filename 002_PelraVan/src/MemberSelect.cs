namespace PelraVan
{
	/// <summary>The member selection screen: what it is handed when opened.</summary>
	public class MemberSelect
	{
		public class Param
		{
			/// <summary>The team the pick goes to; -1 for the helper units.</summary>
			public int selectTeamIndex;
			public int monsterId;
			public int otherMonsterId;
			public PositionKind position;
			public bool isSelectRemove;
			public bool isFooter;
		}
	}
}
