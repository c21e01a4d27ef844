namespace PelraVan
{
	/// <summary>
	/// How the camera shakes on a hit.
	/// </summary>
	public class CameraVibration
	{
		public enum DamgeType
		{
			NoDamage,
			NormalDamage,
			CritcalDamage,
			SkillDamege,
			BatStatusDamage,
		}
	}
}
