/*
 * Friends list source with an id, a busy flag, GetFriends and a refresh event.
 */
using System; 
using UnityEngine;

namespace Technology.Core.Friends
{ 
	public interface IFriendComponent
	{  
		//api
		event EventHandler<FriendEvent> OnRefresh;
		string ComponentId { get;}
		bool IsInProgress { get; }
		void GetFriends();
 
	} 
}
