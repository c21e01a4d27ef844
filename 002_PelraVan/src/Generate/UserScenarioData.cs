/*
 * Stores one scenario setting, gender, as a Unity-serialized int that starts at 1 until loaded
 * data replaces it; the serialization callbacks do nothing.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

namespace PelraVan.Generate
{
	using System;



	[System.Serializable]
	public class UserScenarioData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{
		[UnityEngine.SerializeField]
		protected int gender = 1;



		public UserScenarioData() : base()
		{
			Init();
		}


		public int Gender
		{
			get{ return gender;}
			set{ gender = value;}
		}

		public void OnAfterDeserialize()
		{
		}

		public void OnBeforeSerialize()
		{
		}
	}
}
#pragma warning restore CS1591
