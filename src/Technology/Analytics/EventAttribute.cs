namespace Technology.Analytics
{
	/// <summary>
	/// One attribute sent with an analytics event.
	/// </summary>
	public class EventAttribute
	{
	}
}
