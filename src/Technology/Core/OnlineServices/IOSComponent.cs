namespace Technology.Core.OnlineServices
{
	/// <summary>
	/// Base of the online service components.
	/// </summary>
	public interface IOSComponent
	{
	}
}
