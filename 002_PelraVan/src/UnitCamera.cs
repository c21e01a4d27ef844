namespace PelraVan
{
	/// <summary>
	/// The stage camera: it focuses on a unit for an effect until FocusEnd. No renderer here, so a
	/// shake only calls its callback back.
	/// </summary>
	public class UnitCamera
	{
		public enum CameraEffectType
		{
			None,
			TiesLink,
		}

		public bool IsFocusCamera { get; private set; }
		public CameraEffectType FocusType { get; private set; }

		public void actionFocus(CameraEffectType type, UnitController unit)
		{
			IsFocusCamera = true;
			FocusType = type;
		}

		public void FocusEnd()
		{
			IsFocusCamera = false;
			FocusType = CameraEffectType.None;
		}

		public void DamegeActionVibration(CameraVibration.DamgeType type, System.Action callback)
		{
			if (callback != null) callback();
		}
	}
}
