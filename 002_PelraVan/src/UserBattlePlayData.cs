/*
 * Holds one battle's setup and outcome as Unity-serialized protected fields behind plain get/set
 * properties. PlayType and PlayMode keep their enums as ints and cast on each read and write. The
 * arrays start empty, while questResult stays null until a result is assigned. The setters store
 * whatever reference they are given, null included.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>The battle being played: how it is played, its team, status and result.</summary>
	[Serializable]
	public class UserBattlePlayData : JSONSerialize
	{
		[SerializeField]
		protected int playType;
		[SerializeField]
		protected int playMode;
		[SerializeField]
		protected UserBattlePlayer[] teamPlayerls = new UserBattlePlayer[0];
		[SerializeField]
		protected UserBattleStatus battleStatus = new UserBattleStatus();
		[SerializeField]
		protected UserQuestResultData questResult;

		public UserBattlePlayData()
		{
			Init();
		}

		/// <summary>
		/// The cast is unchecked: an int with no matching QuestPlayType member reads back as that
		/// raw number.
		/// </summary>
		public QuestPlayType PlayType {
			get{ return (QuestPlayType)playType; }
			set{ playType = (int)value; }
		}
		public MultiMode PlayMode {
			get{ return (MultiMode)playMode; }
			set{ playMode = (int)value; }
		}
		public UserBattlePlayer[] TeamPlayerls {
			get{ return teamPlayerls; }
			set{ teamPlayerls = value; }
		}
		public UserBattleStatus BattleStatus {
			get{ return battleStatus; }
			set{ battleStatus = value; }
		}
		public UserQuestResultData QuestResult {
			get{ return questResult; }
			set{ questResult = value; }
		}

		[SerializeField]
		protected UserUnitData[] units = new UserUnitData[0];
		[SerializeField]
		protected UserQuestEncountData[] questEncountData = new UserQuestEncountData[0];

		/// <summary>The team's units, Player1 first.</summary>
		public UserUnitData[] Units {
			get{ return units; }
			set{ units = value; }
		}
		/// <summary>The enemies met, Enemy1 first (as the quest start gives them).</summary>
		public UserQuestEncountData[] QuestEncountData {
			get{ return questEncountData; }
			set{ questEncountData = value; }
		}
	}
}
