using System;

namespace Technology.Core.Friends
{
	/// <summary>
	/// Arguments of a friend list refresh.
	/// </summary>
	public class FriendEvent : EventArgs
	{
	}
}
