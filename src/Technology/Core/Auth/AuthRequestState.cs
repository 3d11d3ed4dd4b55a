/*
 * Flag values for an auth request; ErrorOrCancelled combines Cancelled and Error (2 | 4 = 6).
 */
using System; 
using UnityEngine;

namespace Technology.Core.Auth
{ 
	[Flags]
	public enum AuthRequestState
	{
		Initialized     = 0,
		Complete        = 1,
		Cancelled       = 2,
		Error           = 4,
		ErrorOrCancelled= 6,
	} 
}
