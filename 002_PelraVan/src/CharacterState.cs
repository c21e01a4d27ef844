/// <summary>
/// The animation states of a character (keys of MstPlayerRankData's MecanimStateDic alias); no
/// state is named by the files here.
/// </summary>
public enum CharacterState
{
}
