/*
 * Shows the player's two leader units as top and bottom monster icons with attribute-colored
 * backgrounds. Taps open a member-select scene and long presses open a monster-detail scene. Init
 * fills both slots from player data through SetData and wires the icon callbacks. topId and
 * bottomId then hold the shown slot IDs, which SaveLeaderUnit compares against player data.
 * ChangeMemberSelect refills one shared param object and hands it to the TransitionManager before
 * each scene change.
 */
using System;
using UnityEngine;
using PelraVan.CommonList;
using PelraVan.GUI.Team.Common;


namespace PelraVan.GUI
{
	public class HelperFrame : MonoBehaviour
	{
		[SerializeField] private IconAndPlusButtonSet monsterIconTop;
		[SerializeField] private IconAndPlusButtonSet monsterIconBottom;
		[SerializeField] private UISprite baseColorTop;
		[SerializeField] private UISprite baseColorBottom;
		private int topId;
		private int bottomId;
		public System.Action OnClickTop = delegate() {};
		public System.Action OnClickBottom = delegate() {};
		/// <summary>
		/// The same instance is passed on every member-select transition, with its fields
		/// overwritten each time.
		/// </summary>
		private MemberSelect.Param param = new MemberSelect.Param();


		public void Init(bool isFooter)
		{
			this.SetData(UsrData.PlayerData.LeaderUnit_1, true);
			// These lambdas read OnClickTop when invoked, not when wired, so the reassignment
			// below still takes effect for them.
			this.monsterIconTop.OnMonsterIconClick = ( icon ) =>
			{
				this.OnClickTop();
			};
			this.monsterIconTop.OnMonsterIconLongPress = ( icon ) =>
			{
				this.OnPressMonsterIcon(icon);
			};
			this.monsterIconTop.OnPlusButtonClick = ( icon ) =>
			{
				this.OnClickTop();
			};
			this.OnClickTop = new System.Action(delegate()
			{
				this.ChangeMemberSelect(true, isFooter);
			});

			this.SetData(UsrData.PlayerData.LeaderUnit_2, false);
			this.monsterIconBottom.OnMonsterIconClick = ( icon ) =>
			{
				this.OnClickBottom();
			};
			this.monsterIconBottom.OnMonsterIconLongPress = ( icon ) =>
			{
				this.OnPressMonsterIcon(icon);
			};
			this.monsterIconBottom.OnPlusButtonClick = ( icon ) =>
			{
				this.OnClickBottom();
			};
			this.OnClickBottom = new System.Action(delegate()
			{
				this.ChangeMemberSelect(false, isFooter);
			});
		}

		public void SetData(int Id, bool isTop)
		{
			// An ID with no collection entry is stored as 0, which empties the slot. For example,
			// Id 5 with a null entry leaves the icon without data and the base color at
			// FormationBaseColor[0].
			UserMonsterData tempData = UsrData.MonsterCollection[Id];
			if(tempData == null) Id = 0;
			if(isTop){
				this.topId = Id;
				this.monsterIconTop.MonsterData = this.topId != 0 ? tempData : null;
				this.monsterIconTop.MonsterIcon.SetNewMarkActive(false);
				// The background color is indexed by the monster's attribute value, so that value
				// must be a valid index into FormationBaseColor.
				this.baseColorTop.color = this.topId != 0 ? FormationGUI.FormationBaseColor[(int)tempData.Attribute] : FormationGUI.FormationBaseColor[0];
			}else{
				this.bottomId = Id;
				this.monsterIconBottom.MonsterData = this.bottomId != 0 ? tempData : null;
				this.monsterIconBottom.MonsterIcon.SetNewMarkActive(false);
				this.baseColorBottom.color = this.bottomId != 0 ? FormationGUI.FormationBaseColor[(int)tempData.Attribute] : FormationGUI.FormationBaseColor[0];
			}
		}

		public void IconRefresh()
		{
			this.monsterIconTop.MonsterIcon.IconRefresh();
			this.monsterIconBottom.MonsterIcon.IconRefresh();
		}

		public void SaveLeaderUnit()
		{
			// Saves only when a slot differs from the stored leader; top 12 and bottom 7 against
			// stored 12 and 7 makes no call.
			if(this.topId != UsrData.PlayerData.LeaderUnit_1 || this.bottomId != UsrData.PlayerData.LeaderUnit_2)
			{
				Singleton<MainMenu>.Instance.TransitionManager.SaveLeaderUnit(this.topId, this.bottomId);
			}
		}

		private void ChangeMemberSelect(bool isTop, bool isFooter)
		{
			int id = isTop ? this.topId : this.bottomId;
			int otherId = isTop ? this.bottomId : this.topId;

			this.param.selectTeamIndex = -1;
			this.param.monsterId	    = id;
			this.param.otherMonsterId = otherId;
			this.param.position        = isTop ? PositionKind.Top : PositionKind.Bottom;
			this.param.isSelectRemove = false;
			this.param.isFooter       = isFooter;
			// PassValue is set before ChangeScene so the param is already in place when the scene
			// change starts.
			Singleton<MainMenu>.Instance.TransitionManager.PassValue = this.param;
			Singleton<MainMenu>.Instance.TransitionManager.ChangeScene(Scene.MemberSelect, true, true, false, null, null);
		}

		private void OnPressMonsterIcon(IconBase icon)
		{
			// The cast throws InvalidCastException for any icon that is not a MonsterIcon.
			MonsterIcon monsterIcon = (MonsterIcon)icon;
			Singleton<MainMenu>.Instance.TransitionManager.PassValue = new MonsterDetail.Param(monsterIcon.UserMonsterData, false, true, true);
			Singleton<MainMenu>.Instance.TransitionManager.ChangeScene(Scene.MonsterDetail, true, true, true, null, null);
		}

		private void OnDestroy()
		{
			this.OnClickTop = null;
			this.OnClickBottom = null;
			this.monsterIconTop = null;
			this.monsterIconBottom = null;
			this.baseColorTop = null;
			this.baseColorBottom = null;
			this.param = null;
		}
	}
}
