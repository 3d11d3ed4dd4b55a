namespace Technology.Core.OnlineServices
{
	/// <summary>
	/// The outcome of an online service call, handed first to its response callback.
	/// </summary>
	public class OSResponse
	{
	}
}
