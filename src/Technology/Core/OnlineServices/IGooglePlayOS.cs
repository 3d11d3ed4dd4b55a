/*
 * Online service calls that link or unlink a Google id and fetch a migration user; every callback
 * is optional and null by default.
 */
using System; 
using UnityEngine;
using Technology.Core.Auth;

namespace Technology.Core.OnlineServices
{ 
	public interface IGooglePlayOS : IOSComponent
	{
		void ConnectGoogleId(string gpid, Action<OSResponse, AuthenticationResponse> response = null);
		void DisconnectGoogleId( Action<OSResponse, AuthenticationResponse> response = null);
		void GetMigrationGoogleUser(Action<OSResponse> response = null);
	}
}
