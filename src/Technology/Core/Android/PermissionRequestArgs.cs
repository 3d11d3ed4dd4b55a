using System;

namespace Technology.Core.Android
{
	/// <summary>
	/// Arguments of the result of an Android permission request.
	/// </summary>
	public class PermissionRequestArgs : EventArgs
	{
	}
}
