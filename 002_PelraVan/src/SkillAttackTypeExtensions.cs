/*
 * Maps each SkillAttackType to its short localized label from the master text table; None and any
 * unlisted value share the SP_AT_type000 text.
 */
namespace PelraVan
{
public static class SkillAttackTypeExtensions
{
	public static string ToShortName(this SkillAttackType ty)
	{
		switch (ty) {
		case SkillAttackType.Hit:    return MstData.Text.Format(TextID.SP_AT_type001);
		case SkillAttackType.Slash:  return MstData.Text.Format(TextID.SP_AT_type002);
		case SkillAttackType.Energy: return MstData.Text.Format(TextID.SP_AT_type003);
		case SkillAttackType.Special:return MstData.Text.Format(TextID.SP_AT_type004);
		case SkillAttackType.None:   return MstData.Text.Format(TextID.SP_AT_type000);

		default: return MstData.Text.Format(TextID.SP_AT_type000);
		}
	}

}
}
