/*
 * Online follow service that follows or unfollows a user and lists followers or followed users,
 * either with no id or for a given user id. Each call replies through an OSResponse callback.
 */
using System; 
using UnityEngine;
using Technology.Core.Follow;

namespace Technology.Core.OnlineServices
{ 
	public interface IFollowOS : IOSComponent
	{
		void Follow(string userId, Action<OSResponse> response);
		void Unfollow(string userId, Action<OSResponse> response);
		void GetUserFollowers(Action< OSResponse, IFollower[] > response);
		void GetUserFollowing(Action< OSResponse, IFollower[] > response);
		void GetFollowers(string userId, Action< OSResponse, IFollower[] > response);
		void GetFollowing(string userId, Action< OSResponse, IFollower[] > response);
	}
}
