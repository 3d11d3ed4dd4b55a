using System;

namespace Technology.Core.Oculus
{
	/// <summary>
	/// Arguments of an Oculus user request.
	/// </summary>
	public class OculusUserArgs : EventArgs
	{
	}
}
