/*
 * Leaderboard time ranges with values 1, 2 and 4, plus NotRequired at -1.
 */
using UnityEngine;

namespace Technology.Core.Leaderboard
{ 
	public enum LeaderboardType
	{
		NotRequired = -1,
		AllTime		= 1, 
		ThisWeek	= 2,
		LastWeek	= 4
	} 
}
