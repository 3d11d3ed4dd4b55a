using System;

namespace Technology.Core.Common
{
	/// <summary>
	/// Arguments of an incoming deep link, handed to the deep-link handlers.
	/// </summary>
	public class DeepLinkEventArgs : EventArgs
	{
	}
}
