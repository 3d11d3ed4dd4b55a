namespace Technology.Analytics
{
	/// <summary>
	/// The key of an analytics event.
	/// </summary>
	public class EventKey
	{
	}
}
