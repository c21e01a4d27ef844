using PelraVan.Battle;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// A unit's object on the stage: its slot and side, its centre, and the tap on an enemy, which
	/// it hands to the stage's EncountController.
	/// </summary>
	public class UnitController : MonoBehaviour
	{
		public UnitIndex UnitIndex { get; set; }

		public bool isPlayer { get { return UnitIndex <= UnitIndex.Player3; } }

		public Transform Center { get { return transform; } }

		/// <summary>
		/// No fear animation here: the callback runs at once.
		/// </summary>
		public void actionFear(System.Action<UnitController> animationEndCallback)
		{
			animationEndCallback(this);
		}

		public void forceHomePosition()
		{
			transform.localPosition = _homePosition;
		}

		void Start()
		{
			_homePosition = transform.localPosition;
		}

		void OnClick()
		{
			if (!isPlayer) {
				StageController.Instance.EncountController.OnClick(this);
			}
		}

		Vector3 _homePosition;
	}
}
