/*
 * Shows per-player hint objects for ailments: a swipe hint for Totter, and a tap hint for Tumble.
 * Also forwards support-button show and hide requests to a SupportControlButtonManager. Hint
 * arrays are indexed by player slot, 0 to 2, derived from UnitIndex Player1 to Player3. Showing a
 * Tumble guide also shows TUMBLE and IMMOBILE support buttons for that slot, and HideGuide hides
 * the hints and both buttons again.
 */
using System;

using UnityEngine;

namespace PelraVan.GUI
{
	public class OperationGuideGUI : MonoBehaviour
	{
		#region serialize

		[SerializeField]
		GameObject[] TapGuides;
		[SerializeField]
		GameObject[] SwipeGuides;
		[SerializeField]
		SupportControlButtonManager supportGuideManager;

		#endregion


		#region public

		public void Setup( UnitController[] units )
		{
			supportGuideManager.Setup( units );
		}

		public void SupportGuideFrameHide()
		{
			supportGuideManager.AllGuideFrame();
		}

		public void NoneSupportButtons()
		{
			supportGuideManager.AllHideButtons();
		}

		public void ShowSupportButtons( BattleSupportTypeBit targetMode, float time = 0, BattleSupportShowCheck checkData = null )
		{
			supportGuideManager.SetTypeShowButtons( targetMode, time, checkData );
		}

		public void HideSupportButtons( BattleSupportTypeBit targetMode )
		{
			supportGuideManager.SetTypeHideButtons( targetMode );
		}


		public void ShowSupportButton( BattleSupportTypeBit targetMode, int index, float time = 0, bool once = false, BattleSupportShowCheck checkData = null, PelraVan.Battle.SupportManager.Mode mode = Battle.SupportManager.Mode.None )
		{
			supportGuideManager.SetTypeShowButton( targetMode, index, time, once, checkData, mode );
		}

		public void HideSupportButton( BattleSupportTypeBit targetMode, int index )
		{
			supportGuideManager.SetTypeHideButton( targetMode, index );
		}


		/// <summary>
		/// Shows the requested button, then an untimed IMMOBILE button for the same slot. The
		/// IMMOBILE button's visibility is governed by a check built from that player unit with
		/// ShowCheckImmobile. The explicit cast throws if the unit found at that index is not a
		/// PlayerUnit.
		/// </summary>
		public void ShowSupportButtonImmobileCheck( BattleSupportTypeBit type, int index, float time = 0, bool once = false, BattleSupportShowCheck showCheckData = null )
		{
			PelraVan.Battle.UnitIndex unitIndex = PelraVan.Battle.SupportManager.NumberToUnitIndex( index );
			ShowSupportButton( type, index, time, once, showCheckData );

			PelraVan.Battle.PlayerUnit unit = (PelraVan.Battle.PlayerUnit)StageController.Instance.BattleUnitController.GetUnitBase( unitIndex );
			BattleSupportShowCheck checkData = new BattleSupportShowCheck( unit, BattleSupportShowCheck.ShowCheckImmobile, null ,null );

			ShowSupportButton( BattleSupportTypeBit.IMMOBILE, index, 0, once, checkData );
		}

		/// <summary>
		/// Counterpart of ShowSupportButtonImmobileCheck; it hides both the requested button and
		/// the IMMOBILE button for the slot.
		/// </summary>
		public void HideSupportButtonImmobileCheck( BattleSupportTypeBit type, int index )
		{
			HideSupportButton( type, index );
			HideSupportButton( BattleSupportTypeBit.IMMOBILE, index );
		}


		/// <summary>
		/// Enemy units and null are ignored. Only the three player slots have hint objects.
		/// </summary>
		public void ShowGuide( PelraVan.Battle.UnitBase unit, PelraVan.Battle.StatusAilment.Type type )
		{
			if( unit == null ){
				return;
			}
			PelraVan.Battle.UnitIndex index = unit.UnitIndex;
			if( index != PelraVan.Battle.UnitIndex.Player1 && 
				index != PelraVan.Battle.UnitIndex.Player2 && 
			    index != PelraVan.Battle.UnitIndex.Player3 ){
				return;
			}

			// Subtracting one turns the unit index into a 0-based slot shared by the hint arrays,
			// the party units and the support buttons. This relies on Player1 to Player3 being one
			// above their slot number; for example, Player2 maps to slot 1.
			int player_id = (int)index - 1;
			// The hint is placed at the party unit's top anchor, converted to NGUI coordinates
			// through the UI camera.
			Vector2 pos = StageController.Instance.PartyController.Unit[player_id].Top.GetNGUIPositionByUICamera();

			switch( type ){
			// A totter shows the swipe guide and restarts its fade.
			case PelraVan.Battle.StatusAilment.Type.Totter:
				SwipeGuides[player_id].transform.localPosition = pos;
				SwipeGuides[player_id].SetActive( true );

				TweenAlpha alphaTweener = SwipeGuides[player_id].GetComponent<TweenAlpha>();
				alphaTweener.ResetToBeginning();
				alphaTweener.PlayForward();

				break;

			// A tumble shows the tap guide and restarts its fade, hides the swipe guide and registers
			// a check whose callbacks toggle the tap guide with the support button's visibility.
			case PelraVan.Battle.StatusAilment.Type.Tumble:
				TapGuides[player_id].transform.localPosition = pos;
				TapGuides[player_id].SetActive( true );
				SwipeGuides[player_id].SetActive( false );
				
				TweenAlpha alphaTweener2 = TapGuides[player_id].GetComponent<TweenAlpha>();
				alphaTweener2.ResetToBeginning();
				alphaTweener2.PlayForward();

				BattleSupportShowCheck checkData = new BattleSupportShowCheck( unit, BattleSupportShowCheck.ShowCheckTumble, ()=>{
					TapGuides[player_id].SetActive( true );
				},()=>{
					TapGuides[player_id].SetActive( false );
				});
				// once is false, so the button stays registered until HideGuide or another hide
				// call removes it.
				ShowSupportButtonImmobileCheck( BattleSupportTypeBit.TUMBLE, player_id, 0, false, checkData );
				break;
			}

		}

		public void HideGuide( PelraVan.Battle.UnitBase unit )
		{
			if( unit == null ){
				return;
			}
			PelraVan.Battle.UnitIndex index = unit.UnitIndex;
			if( index != PelraVan.Battle.UnitIndex.Player1 && 
				index != PelraVan.Battle.UnitIndex.Player2 && 
				index != PelraVan.Battle.UnitIndex.Player3 ){
				return;
			}

			int player_id = (int)index - 1;
			TapGuides[player_id].SetActive( false );
			SwipeGuides[player_id].SetActive( false );

			HideSupportButtonImmobileCheck( BattleSupportTypeBit.TUMBLE, player_id );
		}

		public void HideAll()
		{
			// Loops a fixed three times, so both arrays must hold at least three entries.
			for( int i = 0; i < 3; i++ ){
				TapGuides[i].SetActive( false );
				SwipeGuides[i].SetActive( false );
			}
		}

		#endregion
	}
}
