/*
 * Internal provider that registers achievement components and makes one of them active by type. It
 * hands out the callbacks for unlock, reveal, increment, show UI, record queries, description
 * refresh and progression reset.
 */
using System; 
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Technology.Core.Achievement
{
	internal interface IAchievementProvider : IArmoryProvider{
		void 					Register(IAchievementComponent component);
		void 					SetActive<T>() where T : IAchievementComponent; 
		System.Action<bool, string>  	GetOnUnlock();
		System.Action<bool, string>  	GetOnReveal();
		System.Action<bool>  			GetOnIncrement();
		System.Action<bool>  			GetOnShowUI(); 
		System.Action<bool, IArmoryAchievement[]>  	GetOnGetRecords();
		System.Action<bool, IArmoryAchievement>  	GetOnGetRecord();
		System.Action<bool>  			GetOnRefreshDescriptions();
		System.Action<bool>  			GetOnResetPlayerProgression(); 
	}
}
