/*
 * Internal Oculus provider exposing entitlement and user events, initialized and entitled flags,
 * app and user ids, and a CheckEntitlement call.
 */
using UnityEngine;

namespace Technology.Core.Oculus
{
	internal interface IOculusProvider : IArmoryProvider
	{  
		TriggerEvent<OculusEntitlementArgs> OnEntitlementValidation { get;  }
		TriggerEvent<OculusUserArgs> OnGetUser { get;  }
		bool IsInitialized { get; }
		bool IsEntitled { get; }
		string AppId { get; }
		string OculusId { get; } 
		void CheckEntitlement();
	}

}
