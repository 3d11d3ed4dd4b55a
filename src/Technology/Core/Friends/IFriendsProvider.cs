/*
 * Internal provider where friend components are registered and unregistered.
 */
using UnityEngine;
using Technology.Core.Cloud;

namespace Technology.Core.Friends
{
	internal interface IFriendsProvider : IArmoryProvider
	{ 
		void RegisterComponent( IFriendComponent component );
		void UnregisterComponent( IFriendComponent component );
	} 
}
