/*
 * A JSONSerialize data object with an integer refundableCrystalToll and a boolean refundableUser,
 * each kept in a Unity-serialized protected field behind a plain get/set property.
 */
using UnityEngine;

namespace PelraVan.Generate
{
	[System.Serializable]
	public class UserEndUserDataResponse : JSONSerialize
	{
		[SerializeField]
		protected int refundableCrystalToll;
		[SerializeField]
		protected bool refundableUser;

		public UserEndUserDataResponse()
		{
			Init();
		}

		public int RefundableCrystalToll
		{
			get
			{
				return refundableCrystalToll;
			}
			set
			{
				refundableCrystalToll = value;
			}
		}

		public bool RefundableUser
		{
			get
			{
				return refundableUser;
			}
			set
			{
				refundableUser = value;
			}
		}
	}
}
