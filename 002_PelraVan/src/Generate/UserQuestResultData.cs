/*
 * Carries the rewards of a finished quest: clear, charisma, mission, supporter and friendship
 * bonus lists plus one passing skill entry. Each is a Unity-serialized field behind a plain
 * property.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

namespace PelraVan.Generate
{
	using System;



	[System.Serializable]
	public class UserQuestResultData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[UnityEngine.SerializeField]
		protected PelraVan.UserPresentItemData[] clearBonus;
		[UnityEngine.SerializeField]
		protected PelraVan.UserCharismaBonusData[] charismaBonusData;
		[UnityEngine.SerializeField]
		protected PelraVan.UserPresentItemData[] missionBonus;
		[UnityEngine.SerializeField]
		protected PelraVan.UserLoginBonusPresentData[] supporterBonus;
		[UnityEngine.SerializeField]
		protected PelraVan.UserFriendshipBonusData[] friendshipBonus;
		[UnityEngine.SerializeField]
		protected PelraVan.UserPassingSkillData passingSkillData;



		public UserQuestResultData() : base()
		{
			Init();
		}
		/// <summary>
		/// Only the array references are copied, so both objects share the same arrays and a change
		/// to an element shows in both. Unlike the default constructor, this one skips Init(), and
		/// a null src throws NullReferenceException.
		/// </summary>
		public UserQuestResultData(UserQuestResultData src) : base()
		{
			this.clearBonus = src.clearBonus;
			this.charismaBonusData = src.charismaBonusData;
			this.missionBonus = src.missionBonus;
			this.supporterBonus = src.supporterBonus;
			this.friendshipBonus = src.friendshipBonus;
			this.passingSkillData = src.passingSkillData;
		}


		public PelraVan.UserPresentItemData[] ClearBonus
		{
			get{ return clearBonus;}
			set{ clearBonus = value;}
		}
		public PelraVan.UserCharismaBonusData[] CharismaBonusData
		{
			get{ return charismaBonusData;}
			set{ charismaBonusData = value;}
		}
		public PelraVan.UserPresentItemData[] MissionBonus
		{
			get{ return missionBonus;}
			set{ missionBonus = value;}
		}
		public PelraVan.UserLoginBonusPresentData[] SupporterBonus
		{
			get{ return supporterBonus;}
			set{ supporterBonus = value;}
		}
		public PelraVan.UserFriendshipBonusData[] FriendshipBonus
		{
			get{ return friendshipBonus;}
			set{ friendshipBonus = value;}
		}
		public PelraVan.UserPassingSkillData PassingSkillData
		{
			get{ return passingSkillData;}
			set{ passingSkillData = value;}
		}

		/// <summary>
		/// Left empty because no field here needs the text conversion used for dates in the other
		/// data classes, but the interface requires both callbacks.
		/// </summary>
		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}
	}
}
#pragma warning restore CS1591
