using System;

namespace Technology.Core.Oculus
{
	/// <summary>
	/// Arguments of an Oculus entitlement check.
	/// </summary>
	public class OculusEntitlementArgs : EventArgs
	{
	}
}
