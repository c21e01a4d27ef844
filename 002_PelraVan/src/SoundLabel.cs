/*
 * Collects named constants that alias members of the SOUND.BGM and SOUND.SE enums. Because each is
 * const, its value is copied into calling code at compile time, so pointing a label at another
 * SOUND member requires rebuilding every caller that uses it. The class is internal and static, so
 * the labels are reachable only within this assembly and never instantiated.
 */
namespace PelraVan
{
	internal static class SoundLabel
	{
		public const SOUND.BGM BGM_Title = SOUND.BGM.BGM_001;

		public const SOUND.BGM BGM_Home = SOUND.BGM.BGM_002;

		public const SOUND.BGM BGM_WorldMap = SOUND.BGM.BGM_003;

		public const SOUND.BGM BGM_Scenario1 = SOUND.BGM.BGM_101;

		public const SOUND.BGM BGM_Scenario2 = SOUND.BGM.BGM_102;

		public const SOUND.BGM BGM_Scenario3 = SOUND.BGM.BGM_103;

		public const SOUND.BGM BGM_Scenario4 = SOUND.BGM.BGM_104;

		public const SOUND.BGM BGM_Scenario5 = SOUND.BGM.BGM_105;

		public const SOUND.BGM BGM_NormalBattle = SOUND.BGM.BGM_201;

		public const SOUND.BGM BGM_SecretBookBattle = SOUND.BGM.BGM_201b;

		public const SOUND.BGM BGM_PinchBattle = SOUND.BGM.BGM_202;

		public const SOUND.BGM BGM_MiddleBossBattle = SOUND.BGM.BGM_203;

		public const SOUND.BGM BGM_BossBattle = SOUND.BGM.BGM_204;

		public const SOUND.BGM BGM_BossBattleChance = SOUND.BGM.BGM_205;

		public const SOUND.BGM BGM_MultiBattle = SOUND.BGM.BGM_206;

		public const SOUND.BGM BGM_MultiMiddleBossBattle = SOUND.BGM.BGM_208;

		public const SOUND.BGM BGM_MultiBossBattle = SOUND.BGM.BGM_209;

		public const SOUND.BGM BGM_BossBattle2 = SOUND.BGM.BGM_211;

		public const SOUND.BGM BGM_BossBattle3 = SOUND.BGM.BGM_213;

		public const SOUND.BGM BGM_Result = SOUND.BGM.BGM_215;

		/// <summary>
		/// This label and the next draw from SOUND.SE, a different enum, so they cannot be assigned
		/// to a SOUND.BGM variable without a cast.
		/// </summary>
		public const SOUND.SE SE_TitleStart = SOUND.SE.SE_001;

		public const SOUND.SE SE_OptionSEVolume = SOUND.SE.SE_002;

		/// <summary>
		/// These labels are declared after the SE constants, but member order has no effect on
		/// const values.
		/// </summary>
		public const SOUND.BGM BGM_ScoutMap = SOUND.BGM.BGM_901;

		public const SOUND.BGM BGM_ScoutGame = SOUND.BGM.BGM_902;
	}
}
