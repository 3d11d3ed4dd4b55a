/*
 * A single authentication state whose Handle method delivers an untyped result to the given
 * callback.
 */
using System; 
using UnityEngine;
using Technology.Core.Auth;

namespace Technology.Core.Auth
{ 
	public interface IAuthenticationState
	{   
		void Handle(Action<object> resultAction ); 
	}
}
