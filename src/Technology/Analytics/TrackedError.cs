namespace Technology.Analytics
{
	/// <summary>
	/// An error that a tracker found in a stack trace.
	/// </summary>
	public class TrackedError
	{
	}
}
