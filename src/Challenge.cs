/*
 * Serializable data holder for a challenge's types, text, and integer target, current and reward
 * values.
 */
using UnityEngine;
[System.Serializable]
public class Challenge
{
	public ChallengeType challengeType;
	public ChallengeComplitionType challengeCompl;
	public string taskText;
	public int targetValue  ;
	public int currentValue ;
	public int reward	;

}
