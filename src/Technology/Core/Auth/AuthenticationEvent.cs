using System;

namespace Technology.Core.Auth
{
	/// <summary>
	/// Arguments of a login, logout, connect or disconnect event.
	/// </summary>
	public class AuthenticationEvent : EventArgs
	{
	}
}
