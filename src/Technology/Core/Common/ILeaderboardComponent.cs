/*
 * Leaderboard contract that reports scores to numbered leaderboards and lists records by type,
 * social scope, count, player and score. It raises OnComplete with a bool and the record array.
 */
using System; 
using UnityEngine;
using System.Collections; 
using System.Collections.Generic; 
using Technology.Core.Leaderboard;


namespace Technology.Core.Common
{
	
	public interface ILeaderboardComponent    
	{
		event Action<bool, ILeaderboardRecord[]> OnComplete;
		int GetNumberOfSupportedLeaderboards(); 
		void ReportScoreToLeaderboard( int leaderboardId, int score, bool notifyScore = true );
        IEnumerable<ILeaderboardRecord> LeaderboardRecords( int type, int leaderboardId, bool bSocial, int maxRecords, string playerid , long score);
	}
}
