/*
 * One follow relationship: who follows whom, and when it was created.
 */
using System; 
using UnityEngine;

namespace Technology.Core.Follow
{ 
	public interface IFollower
	{
		string FollowerId { get; }
		string FolloweeId { get; }
		DateTime CreationDate { get; }
		 
	} 
}
