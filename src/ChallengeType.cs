/// <summary>
/// Has no members; a variable of it holds zero unless an integer is cast in.
/// </summary>
public enum ChallengeType
{
}
