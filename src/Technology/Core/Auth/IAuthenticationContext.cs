/*
 * Session contract with a logged-in flag, the Connect, Disconnect, Login and Logout operations,
 * and login, logout, connect and disconnect events carrying AuthenticationEvent.
 */
using System; 
using UnityEngine;
using Technology.Core.Auth;

namespace Technology.Core.Auth
{ 
	public interface IAuthenticationContext
	{  
		event EventHandler<AuthenticationEvent> OnLogin;
		event EventHandler<AuthenticationEvent> OnLogout;
		event EventHandler<AuthenticationEvent> OnConnect;
		event EventHandler<AuthenticationEvent> OnDisconnect;
		bool IsLoggedIn { get; }  
		void Connect();
		void Disconnect(); 
		void Login();
		void Logout(); 
	}
}
