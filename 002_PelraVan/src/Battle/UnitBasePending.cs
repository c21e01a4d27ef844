// Placeholder for Battle/UnitBase.cs while that file is still out of the build (battle rules part):
// UserMonsterData and UserSkillInfo name the type. Delete this file when UnitBase.cs comes in.
namespace PelraVan.Battle
{
	public abstract class UnitBase
	{
	}
}
