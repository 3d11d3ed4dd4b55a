/*
 * Online service calls that link or unlink an Apple id, each with an optional response callback.
 */
using System; 
using UnityEngine;
using Technology.Core.Auth;

namespace Technology.Core.OnlineServices
{
	public interface IGameCenterOS : IOSComponent
	{ 
		void ConnectAppleId(string gcid, Action<OSResponse, AuthenticationResponse> response = null);
		void DisconnectAppleId(Action<OSResponse, AuthenticationResponse> response = null); 
	}
}
