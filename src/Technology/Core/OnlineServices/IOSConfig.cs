namespace Technology.Core.OnlineServices
{
	/// <summary>
	/// The game's online service settings.
	/// </summary>
	public interface IOSConfig
	{
	}
}
