/// <summary>
/// Declares no named values, so without a cast its only value is zero.
/// </summary>
public enum ChallengeComplitionType
{
}
