/*
 * Creates one balloon manager per unit under this object, at the same index as its unit. It
 * forwards show and hide requests by type, either to all balloons or to one by index, and Update
 * advances every balloon's timer each frame.
 */
using UnityEngine;
using PelraVan.Battle;

namespace PelraVan.GUI
{
	/// <summary>
	/// One support balloon per player unit, addressed by party slot (0 = Player1); runs their timers each frame.
	/// </summary>
	public class SupportControlButtonManager : MonoBehaviour
	{
		[SerializeField]
		BattleSupportBalloonManager _balloonPrefab;

		/// <summary>
		/// Starts empty so that Update and the All methods loop over nothing before Setup runs.
		/// </summary>
		BattleSupportBalloonManager[] _balloons = new BattleSupportBalloonManager[0];
		UnitController[] _units;

		public void Setup( UnitController[] units )
		{
			_units = units;
			_balloons = new BattleSupportBalloonManager[units.Length];
			for( int i = 0; i < units.Length; i++ ){
				_balloons[i] = NGUITools.AddChild( gameObject, _balloonPrefab.gameObject ).GetComponent<BattleSupportBalloonManager>();
				_balloons[i].Setup( units[i].gameObject );
			}
		}

		public void AllGuideFrame()
		{
			foreach( var balloon in _balloons ) balloon.AllGuideFrameHide();
		}

		public void AllHideButtons()
		{
			foreach( var balloon in _balloons ) balloon.AllHide();
		}

		public void SetTypeShowButtons( BattleSupportTypeBit type, float time, BattleSupportShowCheck checkData )
		{
			// Every balloon gets once false and mode None here; use the per-index method to pass
			// other values.
			for( int i = 0; i < _balloons.Length; i++ ) SetTypeShowButton( type, i, time, false, checkData, SupportManager.Mode.None );
		}

		public void SetTypeHideButtons( BattleSupportTypeBit type )
		{
			foreach( var balloon in _balloons ) balloon.HideSetType( type );
		}

		public void SetTypeShowButton( BattleSupportTypeBit type, int index, float time, bool once, BattleSupportShowCheck checkData, SupportManager.Mode mode )
		{
			// index must be valid for both _balloons and _units. The unit's transform is passed so
			// the balloon is placed over that unit.
			_balloons[index].ShowSetType( type, time, once, checkData, _units[index].transform, mode );
		}

		public void SetTypeHideButton( BattleSupportTypeBit type, int index )
		{
			_balloons[index].HideSetType( type );
		}

		void Update()
		{
			foreach( var balloon in _balloons ) balloon.TimeUpdate();
		}
	}
}
