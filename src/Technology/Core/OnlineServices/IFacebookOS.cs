/*
 * Online service calls that link and unlink a Facebook id, refresh Facebook friends, fetch a
 * migration user from a token and notify friends; each response callback is optional and null by
 * default.
 */
using System; 
using UnityEngine;
using Technology.Core.Facebook;
using Technology.Core.Auth;

namespace Technology.Core.OnlineServices
{ 
	public interface IFacebookOS : IOSComponent
	{ 
		void ConnectFacebookId(string fbid, Action<OSResponse, AuthenticationResponse> response = null);
		void DisconnectFacebookId(Action<OSResponse, AuthenticationResponse> response = null); 
		void RefreshFacebookFriends(string fbid, Action<OSResponse, AuthenticationResponse> response = null);
		void GetMigrationFacebookUser(string fbToken, Action<OSResponse, FacebookMigrationResult> response = null);
		void NotifyFacebookFriends( string notificationId, string[] messageParams, Action<OSResponse> response = null);
    }
}
